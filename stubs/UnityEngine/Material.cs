// Stand-in for Unity's Material: keeps the floats set on it; nothing is rendered.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material
    {
        private readonly Dictionary<string, float> _floats = new Dictionary<string, float> ();

        public void SetFloat (string name, float value) => _floats[name] = value;

        public float GetFloat (string name) => _floats.GetValueOrDefault (name);
    }
}
