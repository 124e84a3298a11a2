/*
 * Holds a model's user code types in a list, finds them by exact name and yields them as ICodeType
 * in list order.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// The user code types of a model, in the order they were added.
    /// </summary>
    public class CodeTypes : ICodeTypes
    {
        private readonly List<CodeType> types;

        public CodeTypes()
        {
            this.types = new List<CodeType>();
        }

        public CodeType this[string name]
        {
            // Find compares names with ordinal, case-sensitive equality and returns the first
            // match, or null when none matches. Contains depends on that null.
            get { return this.types.Find(t => t.Name == name); }
        }

        ICodeType ICodeTypes.this[string name]
        {
            get { return this[name]; }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        public void Add(CodeType codeType)
        {
            this.types.Add(codeType);
        }

        public void Remove(CodeType codeType)
        {
            // Removes by reference. If the type is not in the list, nothing happens.
            this.types.Remove(codeType);
        }

        public IEnumerator<ICodeType> GetEnumerator()
        {
            foreach (CodeType type in this.types)
            {
                yield return type;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
