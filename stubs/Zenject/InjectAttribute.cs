// Stand-in for Zenject's Inject: marks a field that the container fills.
using System;

namespace Zenject
{
    [AttributeUsage (AttributeTargets.Field)]
    public class InjectAttribute : Attribute
    {
    }
}
