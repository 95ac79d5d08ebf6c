/// <summary>
/// Names a fixed set of object kinds as one internal enum, visible only within its own assembly. No
/// values are assigned, so each member takes the next integer from 0 in declaration order: Bfalle
/// is 0, BetonMauer 1, Player 2. Inserting, removing or reordering a member renumbers every member
/// after it, so any value stored or compared as an integer would then mean a different kind.
/// </summary>
internal enum ObjectType
{
    Bfalle, BetonMauer, Player, fertigeHolzZaun, Tisch, HolzWandNormal, HolzWandFenster, BodenPlate01, Feld, HolzWandTuer,
    Brunnen, WC, BuchRegal, Bett, Stuhl, Party1, BodenPlate02,
    Kamin, DrahtZaun, DrahtTuer, InnenWandNormal, InnenWandTuer, SchranckKlein, SchranckGross, StehLampe, Couch, CouchSessel,
    TeppichBodenBlau,
    TeppichBodenGrau, TeppichBodenRot, TeppichBodenSchwarz, TeppichBodenGruen, TeppichBodenBraun, TeppichBodenWeiss,
    TeppichLeuferRot,
    TeppichLeuferRotMotiv, TeppichLeuferSchwarz, HolzBodenEiche, HolzBodenBuche, HolzBodenPaketDunkel, SteinBodenFliseWeiss,
    SteinBodenFliseBlau, WindGenerator, LaserZaun, SaegeBlattGrube, Zombie01, Zombie02, Zombie03,
    Zombie04, Zombie05, Zombie06, Zombie07, ZombieBossRat, ZombieW01, ZombieW02, ZombieW03,
    ZombieW04, BleiBarren, DungeonDiamant, EisenBarren, GoldBarren, Holzbretter, HumanRest01,
    MessingBarren, SchwarzPulverBrocken, Stein, Stoff, Truhe, Uran, ZBleiBarren, ZEisenBarren, ZMessingBarren, ZSchwarzPulverBrocken,
    ZStein, RTZTuer, MonoliteRTZ, KristallManager, KristallBlau, KristallLila,
    MoorHuette, MoorZombie01, MoorZombie02, MoorZombie03, MoorZombie04, MoorZombie05, MoorZombieBoss, MoorZombieBossWache,
    Platine, Robot01, Robot02, Robot03, Robot04, Robot05,
    Hel6000, Bel5000, PowerStation
}
