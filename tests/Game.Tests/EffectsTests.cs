/*
 * Checks three effect scripts by stepping the engine. ExplosionPhysicsForce pushes rigidbodies
 * within reach away from the explosion, FireLight varies its light until Extinguish is called, and
 * ParticleSystemMultiplier scales the start values of the particle systems beneath it. Body builds
 * an object at a given position with a box collider and a rigidbody, the setup that the push
 * needs.
 */
using UnityEngine;
using UnityStandardAssets.Effects;
using Xunit;

public class EffectsTests : GameTest
{
    private static Rigidbody Body(string name, Vector3 position)
    {
        var go = Make(name);
        go.transform.position = position;
        go.AddComponent<BoxCollider>();
        return go.AddComponent<Rigidbody>();
    }

    [Fact]
    public void ExplosionPushesTheRigidbodiesInItsRadiusOnce()
    {
        var near = Body("Kiste", new Vector3(3, 0, 0));
        // The lid adds a second collider to the same body. The equal and opposite speeds checked
        // below show that the body is pushed once, not once per collider.
        Make("KisteDeckel", parent: near.transform).AddComponent<BoxCollider>();
        var other = Body("Fass", new Vector3(-3, 0, 0));
        // Fass2, at 30 units, lies outside the radius and must stay still.
        var far = Body("Fass2", new Vector3(30, 0, 0));
        var explosion = Make("Explosion");
        explosion.AddComponent<ParticleSystemMultiplier>();
        explosion.AddComponent<ExplosionPhysicsForce>();

        Engine.Run(0.1f);

        Assert.True(near.velocity.x > 0);
        Assert.Equal(-near.velocity.x, other.velocity.x, 4);
        Assert.Equal(Vector3.zero, far.velocity);
    }

    [Fact]
    public void FireLightFlickersUntilExtinguished()
    {
        // A fixed seed makes the flicker repeatable.
        Random.InitState(3);
        var fire = Make("Feuer");
        var light = fire.AddComponent<Light>();
        var fireLight = fire.AddComponent<FireLight>();

        Engine.Step(0.02f);
        float first = light.intensity;
        Engine.Run(0.5f);
        Assert.NotEqual(first, light.intensity);
        Assert.InRange(light.intensity, 0, 2);
        // While flickering, the fire's object stays within 0.9 of one unit above its parent's
        // origin.
        Assert.InRange(Vector3.Distance(fire.transform.localPosition, Vector3.up), 0, 0.9f);

        fireLight.Extinguish();
        float last = light.intensity;
        Engine.Run(0.5f);
        Assert.False(light.enabled);
        // After Extinguish the light is switched off and its intensity no longer changes.
        Assert.Equal(last, light.intensity);
    }

    [Fact]
    public void ParticleSystemMultiplierScalesItsParticleSystems()
    {
        var effect = Make("Rauch");
        effect.AddComponent<ParticleSystemMultiplier>().multiplier = 3;
        var inner = Make("RauchInnen", parent: effect.transform).AddComponent<ParticleSystem>();

        // One Step is enough for the multiplier to reach its child system.
        Engine.Step(0.02f);

        Assert.Equal(3, inner.startSize);
        Assert.Equal(15, inner.startSpeed);
        Assert.Equal(10, inner.startLifetime);
    }
}
