// Stand-in for Zenject's DiContainer: bound instances by type, constructor and [Inject] field injection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zenject
{
    public class DiContainer
    {
        private readonly List<(Type type, object instance)> _bindings = new List<(Type, object)> ();

        public void BindInstance<T> (T instance) => _bindings.Add ((typeof(T), instance));

        public T Resolve<T> () => (T)Resolve (typeof(T));

        /// <summary>
        /// Creates T through its constructor, each parameter taken from the bound instances.
        /// </summary>
        public T Instantiate<T> ()
        {
            ConstructorInfo constructor = typeof(T).GetConstructors ().Single ();
            object[] arguments = constructor.GetParameters ().Select (p => Resolve (p.ParameterType)).ToArray ();
            var instance = (T)constructor.Invoke (arguments);
            Inject (instance);
            return instance;
        }

        /// <summary>
        /// Fills every [Inject] field; a List field takes every instance bound as its element type.
        /// </summary>
        public void Inject (object target)
        {
            foreach (FieldInfo field in target.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.IsDefined (typeof(InjectAttribute)))
                {
                    field.SetValue (target, Resolve (field.FieldType));
                }
            }
        }

        private object Resolve (Type type)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition () == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance (type);
                foreach (var binding in _bindings.Where (b => b.type == type.GenericTypeArguments[0]))
                {
                    list.Add (binding.instance);
                }
                return list;
            }

            return _bindings.Single (b => b.type == type).instance;
        }
    }
}
