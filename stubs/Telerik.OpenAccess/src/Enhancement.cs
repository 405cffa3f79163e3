// Stands for Telerik OpenAccess's enhancement SPI (the types that enhanced entity classes call).
// This replacement never attaches a state manager: enhanced classes then read and write their own
// fields, and the context works through their public properties like any other class.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telerik.OpenAccess
{
    public interface IObjectId { }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager { }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    public interface PersistenceCapable { }

    public interface StateManager
    {
        bool IsLoaded(PersistenceCapable pc, int field);
        string GetStringField(PersistenceCapable pc, int field, string current);
        void SetStringField(PersistenceCapable pc, int field, string current, string value);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? current) where T : struct;
        void SetNullableField<T>(PersistenceCapable pc, int field, T? current, T? value) where T : struct;
        T GetField<T>(PersistenceCapable pc, int field, T current);
        void SetField<T>(PersistenceCapable pc, int field, T current, T value);
        object GetObjectField(PersistenceCapable pc, int field, object current);
        void SetObjectField(PersistenceCapable pc, int field, object current, object value);
        string ReplacingStringField(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;
        T ReplacingField<T>(PersistenceCapable pc, int field);
        object ReplacingObjectField(PersistenceCapable pc, int field);
        void ProvidedStringField(PersistenceCapable pc, int field, string value);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? value) where T : struct;
        void ProvidedField<T>(PersistenceCapable pc, int field, T value);
        void ProvidedObjectField(PersistenceCapable pc, int field, object value);
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager sm);
        short ReplacingFlags(PersistenceCapable pc);
        void PreSerialize(PersistenceCapable pc);
        void MakeDirty(PersistenceCapable pc, string field);
        bool IsDirty(PersistenceCapable pc, string field);
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        bool IsNew(PersistenceCapable pc);
        bool IsDeleted(PersistenceCapable pc);
        Telerik.OpenAccess.SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        Telerik.OpenAccess.IObjectId GetObjectId(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.RT
{
    /// <summary>Keeps what enhanced classes register; the context makes their instances through it.</summary>
    public static class PersistentClassesRegistry
    {
        public delegate Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            public readonly FieldInfo Field;
            public readonly bool IsKey;
            public readonly string PropertyName;
            public RegistryFieldInfo(FieldInfo field, bool isKey, bool isScalar, bool flag, string propertyName)
            {
                Field = field; IsKey = isKey; PropertyName = propertyName;
            }
        }

        private static readonly Dictionary<Type, CreateInstance> fabricas = new Dictionary<Type, CreateInstance>();

        public static void RegisterType(Type type, Type idType, RegistryFieldInfo[] fields, Type superType, CreateInstance create)
        {
            lock (fabricas) fabricas[type] = create;
        }

        public static void RegisterAssembly(Type[] types)
        {
            foreach (Type t in types)
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
        }

        internal static object Criar(Type type)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            CreateInstance f;
            lock (fabricas) fabricas.TryGetValue(type, out f);
            return f != null ? f() : Activator.CreateInstance(type, true);
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public class IntIdentity : Telerik.OpenAccess.IObjectId
    {
        private readonly Type tipo;
        private readonly int chave;
        public IntIdentity(Type type, int key) { tipo = type; chave = key; }
        public IntIdentity(Type type, string key) : this(type, int.Parse(key)) { }
        public int getKey() { return chave; }
        public override string ToString() { return tipo.FullName + "-" + chave; }
    }
}

// Namespaces the generated code imports without using a type from them.
namespace Telerik.OpenAccess.Data { internal static class Vazio { } }
namespace Telerik.OpenAccess.Data.Common { internal static class Vazio { } }
namespace Telerik.OpenAccess.Exceptions { internal static class Vazio { } }
namespace Telerik.OpenAccess.Query { internal static class Vazio { } }
namespace Telerik.OpenAccess.FetchOptimization { internal static class Vazio { } }
namespace Telerik.OpenAccess.Extensibility { internal static class Vazio { } }
namespace Telerik.OpenAccess.Extensibility.Annotations { internal static class Vazio { } }
namespace Telerik.OpenAccess.Metadata.Fluent { internal static class Vazio { } }
namespace Telerik.OpenAccess.Metadata.Fluent.Advanced { internal static class Vazio { } }
