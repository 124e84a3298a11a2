/*
 * Keeps code values in a list, looks them up by their own value text and yields them as ICodeValue
 * in list order.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// The values of a code type, or the children of a value, in the order they were added.
    /// </summary>
    public class CodeValues : ICodeValues
    {
        private readonly List<CodeValue> values;

        public CodeValues()
        {
            this.values = new List<CodeValue>();
        }

        public ICodeValue this[string description]
        {
            // Matches only the values held in this list, not their children, so a nested value
            // must be reached level by level. It returns the first match when the text repeats,
            // and null when none matches.
            get { return this.values.Find(v => v.Value == description); }
        }

        public int Count
        {
            get { return this.values.Count; }
        }

        public bool Contains(string description)
        {
            return this[description] != null;
        }

        public void Add(CodeValue codeValue)
        {
            this.values.Add(codeValue);
        }

        public void Remove(CodeValue codeValue)
        {
            // Only the list changes; the value's Parent is left as it was.
            this.values.Remove(codeValue);
        }

        public IEnumerator<ICodeValue> GetEnumerator()
        {
            foreach (CodeValue value in this.values)
            {
                yield return value;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
