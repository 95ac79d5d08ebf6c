/// <summary>
/// A party member's following of the player; DeSelect switches it off when the member is clicked.
/// </summary>
public class PartyFinder : Finder
{
}
