// Stand-in for the maker's QuavoVio.Data entity types: loads a result row into the
// properties of the same name (case-blind), converting the provider's values.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace QuavoVio.Data
{
    public interface IEntity
    {
        void Load(IDataRecord record);
        void Load(IDataRecord record, string[] fieldNames);
    }

    [DataContract(Namespace = "http://www.quavovio.com/Uisp")]
    [Serializable]
    public abstract class Entity : IEntity
    {
        public void Load(IDataRecord record)
        {
            Load(record, Enumerable.Range(0, record.FieldCount).Select(record.GetName).ToArray());
        }

        public void Load(IDataRecord record, string[] fieldNames)
        {
            foreach (var name in fieldNames)
            {
                var property = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanWrite && string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(p => p.DeclaringType == GetType() ? 0 : 1)
                    .FirstOrDefault();
                if (property != null)
                    property.SetValue(this, Convertir(record[record.GetOrdinal(name)], property.PropertyType));
            }
        }

        internal static object Convertir(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(string))
                return value is DateTime fecha ? fecha.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value);
            if (target == typeof(bool) && value is string texto)
                return texto == "1" || texto.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (target == typeof(Guid))
                return Guid.Parse(value.ToString());
            if (target == typeof(TimeSpan))
                return TimeSpan.Parse(value.ToString());
            return Convert.ChangeType(value, target);
        }
    }
}
