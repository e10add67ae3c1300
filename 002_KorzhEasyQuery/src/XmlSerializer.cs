/*
 * Defines the serializer base classes and the factory that maps object types to serializer types.
 * Each serializer keeps the factory it came from so it can resolve serializers for nested objects,
 * and the typed base turns the object-based calls into typed ones by casting. The factory creates
 * one serializer per object type on first use, caches it, and resets it on every later resolve.
 * Serializer instances are therefore shared, and any load state they hold must be cleared in
 * Reset.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Xml;

namespace Korzh.EasyQuery
{
    public abstract class XmlSerializer
    {
        protected readonly XmlSerializerFactory Factory;
        public int FormatVersion { get; set; } 
        
        /// <summary>
        /// Without an argument, a new factory with no bindings is used, so every Resolve through it
        /// throws until types are registered.
        /// </summary>
        public XmlSerializer() : this(new XmlSerializerFactory()) { }
        
        public XmlSerializer(XmlSerializerFactory factory) {
            Factory =  factory;
        }

        public abstract void LoadFromReader(object value, XmlReader reader);

        public abstract void SaveToWriter(object value, XmlWriter writer);

        public virtual void Reset() { }
    }

    public abstract class XmlSerializer<T> : XmlSerializer where T : class
    {
        public XmlSerializer() { }

        public XmlSerializer(XmlSerializerFactory factory) : base(factory) { }
        
        public abstract void LoadFromReader(T value, XmlReader reader);

        public abstract void SaveToWriter(T value, XmlWriter writer);

        /// <summary>
        /// Sealed so the object entry point always forwards to the typed method. A value of the
        /// wrong type fails the cast with InvalidCastException.
        /// </summary>
        public sealed override void LoadFromReader(object value, XmlReader reader)
        {
            LoadFromReader((T)value, reader);
        }

        public sealed override void SaveToWriter(object value, XmlWriter writer)
        {
            SaveToWriter((T)value, writer);
        }
    }

    public class XmlSerializerFactory
    {
        private Dictionary<Type, XmlSerializer> _pool = new Dictionary<Type, XmlSerializer>();

        private Dictionary<Type, Type> _bindings = new Dictionary<Type, Type>();

        /// <summary>
        /// Registering the same object type again replaces its binding. The factory is returned so
        /// calls can be chained.
        /// </summary>
        public XmlSerializerFactory Register<T1, T2>() where T1: class where T2 : XmlSerializer<T1>
        {
            _bindings[typeof(T1)] = typeof(T2);
            return this;
        }

        public XmlSerializer<T> Resolve<T>() where T: class
        {
            var result = Resolve(typeof(T));
            // A serializer found through a parent-type binding is typed for the parent, not for T,
            // so it is wrapped in an adapter that forwards through the object-based methods.
            // Example: with only ValueEditor bound, a ValueEditor subclass resolves to a
            // serializer for ValueEditor and gets wrapped.
            return result as XmlSerializer<T> ?? new BaseSerializerAdapter<T>(this, result);
        }

        private sealed class BaseSerializerAdapter<T> : XmlSerializer<T> where T : class
        {
            private readonly XmlSerializer _inner;

            public BaseSerializerAdapter(XmlSerializerFactory factory, XmlSerializer inner) : base(factory)
            {
                _inner = inner;
            }

            public override void LoadFromReader(T value, XmlReader reader)
            {
                _inner.LoadFromReader(value, reader);
            }

            public override void SaveToWriter(T value, XmlWriter writer)
            {
                _inner.SaveToWriter(value, writer);
            }
        }

        public XmlSerializer Resolve(Type type)
        {
            XmlSerializer result;
            if (_pool.TryGetValue(type, out result))
            {
                result.Reset();
            }
            else
            {
                Type serType;
                if (!_bindings.TryGetValue(type, out serType))
                {
                    // Falls back to the first binding, in dictionary enumeration order, whose key
                    // the type inherits from.
                    if (!TryFindParentSerializer(type, out serType))
                        throw new Exception("Could find serializer for type: " + type.FullName);
                }
                // Serializer types need a public constructor that takes one XmlSerializerFactory.
                // The instance is cached under the requested type, even when it was found through
                // a parent binding.
                result = (XmlSerializer)Activator.CreateInstance(serType, this);
                _pool[type] = result;
            }
            return result;
        }

        private bool TryFindParentSerializer(Type type, out Type serializerType)
        {
            foreach (var item in _bindings)
            {
                if (type.IsInheritedFrom(item.Key))
                {
                    serializerType = item.Value;
                    return true;
                }
            }
            serializerType = null;
            return false;
        }

    }
}
