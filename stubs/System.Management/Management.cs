// Stand-in for the WMI service behind System.Management, which Mono does not implement.
// It answers "SELECT <property> FROM <class>" for the two classes frmMain.ProcessorId() asks,
// from this machine: Win32_Processor from /proc/cpuinfo, Win32_ComputerSystemProduct from /etc/machine-id.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            string wmiClass = Regex.Match(queryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            var objects = new List<ManagementBaseObject>();
            switch (wmiClass.ToUpperInvariant())
            {
                case "WIN32_PROCESSOR":
                    objects.Add(new ManagementObject("ProcessorID", ProcessorId()));
                    break;
                case "WIN32_COMPUTERSYSTEMPRODUCT":
                    string machineId = File.ReadAllText("/etc/machine-id").Trim();
                    objects.Add(new ManagementObject("UUID", new Guid(machineId).ToString().ToUpperInvariant()));
                    break;
            }
            return new ManagementObjectCollection(objects);
        }

        // The identity lines of the first processor: family, model and stepping on x86,
        // implementer, architecture, variant, part and revision on Arm, each in hex.
        private static string ProcessorId()
        {
            string[] keys = { "cpu family", "model", "stepping", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };
            string id = string.Empty;
            foreach (string line in File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0))
            {
                string[] pair = line.Split(new[] { ':' }, 2);
                if (pair.Length == 2 && keys.Contains(pair[0].Trim()))
                {
                    string value = pair[1].Trim();
                    id += (value.StartsWith("0x") ? Convert.ToInt32(value, 16) : int.Parse(value)).ToString("X2");
                }
            }
            return id;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private List<ManagementBaseObject>.Enumerator inner;

            internal ManagementObjectEnumerator(List<ManagementBaseObject>.Enumerator inner)
            {
                this.inner = inner;
            }

            public ManagementBaseObject Current
            {
                get { return inner.Current; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return inner.MoveNext();
            }

            public void Reset()
            {
                throw new NotSupportedException();
            }

            public void Dispose()
            {
            }
        }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementBaseObject(string property, object value)
        {
            properties[property] = value;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string property, object value) : base(property, value)
        {
        }
    }
}
