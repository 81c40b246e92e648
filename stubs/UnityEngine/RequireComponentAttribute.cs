// Stand-in for Unity's RequireComponent: marks a component that needs another on its GameObject.
using System;

namespace UnityEngine
{
    [AttributeUsage (AttributeTargets.Class)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute (Type type)
        {
        }
    }
}
