// Stand-in for Unity's Header: a caption above a field in the editor.
using System;

namespace UnityEngine
{
    [AttributeUsage (AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute (string header)
        {
        }
    }
}
