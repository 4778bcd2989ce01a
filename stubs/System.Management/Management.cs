// Stand-in for WMI's System.Management under Mono on Linux (Mono's own throws
// NotImplementedException). It answers for this machine only, from the Linux sources in
// LocalWmi.cs; any other host fails as an unreachable WMI server does. Only the types and
// members that DirectoryTool's NetworkUtil calls are here.
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Thrown for a WMI error that is not a connection failure: an unknown class, namespace,
    /// property or query.
    /// </summary>
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ConnectionOptions
    {
        public bool EnablePrivileges { get; set; }
    }

    /// <summary>
    /// A WMI namespace path such as \\host\root\cimv2, optionally followed by ":Class".
    /// </summary>
    public class ManagementScope
    {
        private static readonly Regex PathPattern = new Regex(@"^\\\\([^\\]+)\\(.+?)(?::(\w+))?$");

        public ManagementScope(string path)
        {
            Match M = PathPattern.Match(path ?? "");
            if (!M.Success)
                throw new ManagementException("Invalid object path ");
            Host = M.Groups[1].Value;
            NamespacePath = M.Groups[2].Value;
            ClassName = M.Groups[3].Success ? M.Groups[3].Value : null;
            Options = new ConnectionOptions();
        }

        public ConnectionOptions Options { get; set; }
        internal string Host { get; }
        internal string NamespacePath { get; }
        internal string ClassName { get; }

        internal void Connect()
        {
            LocalWmi.CheckHost(Host);
            if (!string.Equals(NamespacePath.Replace('/', '\\'), @"root\cimv2", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid namespace ");
        }
    }

    /// <summary>
    /// A WQL query of the form SELECT * FROM Class [WHERE Property = value].
    /// </summary>
    public class ObjectQuery
    {
        private static readonly Regex QueryPattern = new Regex(
            @"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s*=\s*('(?:[^'\\]|\\.)*'|""(?:[^""\\]|\\.)*""|[^\s'""]+))?\s*$",
            RegexOptions.IgnoreCase);

        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; set; }

        internal List<ManagementObject> Run(ManagementScope scope)
        {
            Match M = QueryPattern.Match(QueryString ?? "");
            if (!M.Success)
                throw new ManagementException("Invalid query ");
            scope.Connect();
            List<ManagementObject> Result = LocalWmi.GetInstances(M.Groups[1].Value);
            if (M.Groups[2].Success)
            {
                string Literal = M.Groups[3].Value;
                bool Quoted = Literal[0] == '\'' || Literal[0] == '"';
                if (Quoted)
                    Literal = Regex.Replace(Literal.Substring(1, Literal.Length - 2), @"\\(.)", "$1");
                Result = Result.FindAll(Item => Matches(Item[M.Groups[2].Value], Literal, Quoted));
            }
            return Result;
        }

        private static bool Matches(object value, string literal, bool quoted)
        {
            switch (value)
            {
                case null:
                    return false;
                case bool B:
                    return !quoted && (string.Equals(literal, B.ToString(), StringComparison.OrdinalIgnoreCase) || literal == (B ? "1" : "0"));
                case string S:
                    return string.Equals(S, literal, StringComparison.OrdinalIgnoreCase);
                case Array _:
                    return false;
                default:
                    return decimal.TryParse(literal, out decimal D) && Convert.ToDecimal(value) == D;
            }
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly ManagementScope Scope;
        private readonly ObjectQuery Query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            Scope = scope;
            Query = query;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Query.Run(Scope));
        }
    }

    public class ManagementObjectCollection : ICollection, IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> Items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            Items = items;
        }

        public int Count => Items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => this;

        public void CopyTo(Array array, int index)
        {
            ((ICollection)Items).CopyTo(array, index);
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(Items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementObject> Items;
            private int Position = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> items)
            {
                Items = items;
            }

            public ManagementBaseObject Current => Items[Position];
            object IEnumerator.Current => Current;

            public bool MoveNext()
            {
                return ++Position < Items.Count;
            }

            public void Reset()
            {
                Position = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// One instance: its properties in WMI's order (by name), looked up ignoring case.
    /// </summary>
    public class ManagementBaseObject
    {
        private readonly SortedDictionary<string, PropertyData> Values =
            new SortedDictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        internal ManagementBaseObject(string className)
        {
            ClassName = className;
        }

        internal string ClassName { get; }

        internal void Set(string name, object value)
        {
            Values[name] = new PropertyData(name, value);
        }

        public PropertyDataCollection Properties => new PropertyDataCollection(Values.Values);

        public object this[string propertyName] => GetPropertyValue(propertyName);

        public object GetPropertyValue(string propertyName)
        {
            if (propertyName == null || !Values.TryGetValue(propertyName, out PropertyData Data))
                throw new ManagementException("Not found ");
            return Data.Value;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string className) : base(className)
        {
        }
    }

    /// <summary>
    /// A class named by its full path, \\host\root\cimv2:Class.
    /// </summary>
    public class ManagementClass : ManagementObject
    {
        private readonly ManagementScope Scope;

        public ManagementClass(string path) : base(null)
        {
            Scope = new ManagementScope(path);
            if (Scope.ClassName == null)
                throw new ManagementException("Invalid object path ");
        }

        public ManagementObjectCollection GetInstances()
        {
            Scope.Connect();
            return new ManagementObjectCollection(LocalWmi.GetInstances(Scope.ClassName));
        }
    }

    public class PropertyDataCollection : ICollection, IEnumerable
    {
        private readonly List<PropertyData> Items;

        internal PropertyDataCollection(IEnumerable<PropertyData> items)
        {
            Items = new List<PropertyData>(items);
        }

        public int Count => Items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => this;

        public void CopyTo(Array array, int index)
        {
            ((ICollection)Items).CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; set; }
    }
}
