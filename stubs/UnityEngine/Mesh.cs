// Stand-in for the engine's Mesh and MeshFilter (UnityEngine): a blank mesh with a name, and the component that holds it.
namespace UnityEngine
{
    public class Mesh : Object
    {
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
        public Mesh mesh { get => sharedMesh; set => sharedMesh = value; }
    }
}
