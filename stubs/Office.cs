// Stand-in for the Office shared library (Microsoft.Office.Core): the tri-state and the custom document
// properties that Radar reads, with only the members it calls.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1, msoFalse = 0
    }

    public class DocumentProperty
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class DocumentProperties : IEnumerable
    {
        private readonly List<DocumentProperty> properties = new List<DocumentProperty>();

        public int Count => properties.Count;
        public DocumentProperty this[object Index] => Index is string name ? properties.First(p => p.Name == name) : properties[(int)Index - 1];

        public DocumentProperty Add(string Name, object Value)
        {
            var property = new DocumentProperty { Name = Name, Value = Value };
            properties.Add(property);
            return property;
        }

        public IEnumerator GetEnumerator() => properties.GetEnumerator();
    }
}
