// Stand-in for the engine's legacy particles (UnityEngine Particle, ParticleEmitter, ParticleAnimator, ParticleRenderer):
// nothing is simulated or drawn; the emitter keeps the particles and sizes it is given.
namespace UnityEngine
{
    public struct Particle
    {
        public Vector3 position, velocity;
        public float energy, startEnergy, size;
        public Color color;
    }

    public class ParticleEmitter : Component
    {
        public float minSize = 0.1f, maxSize = 0.1f;
        Particle[] kept = new Particle[0];

        public Particle[] particles { get => (Particle[])kept.Clone(); set => kept = (Particle[])(value ?? new Particle[0]).Clone(); }
        public void ClearParticles() { kept = new Particle[0]; }
    }

    public class ParticleAnimator : Component
    {
    }

    public class ParticleRenderer : Renderer
    {
    }
}
