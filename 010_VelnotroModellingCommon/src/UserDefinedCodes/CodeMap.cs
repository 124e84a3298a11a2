/*
 * Holds the code values assigned to one activity, at most one value per code type. A dictionary
 * answers lookups while a parallel list keeps the types in the order they were added. Add and
 * Remove also keep each value's Activities collection in step, so a value knows which activities
 * use it.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

#endregion

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    public class CodeMap : ICodeMap
    {
        private readonly IActivity activity;
        private readonly Dictionary<ICodeType, CodeValue> typeToValueMap;
        private readonly List<ICodeType> types;

        public CodeMap(IActivity activity)
        {
            this.activity = activity;
            this.typeToValueMap = new Dictionary<ICodeType, CodeValue>();
            this.types = new List<ICodeType>();
        }

        public void Add(ICodeType type, CodeValue value)
        {
            // Dictionary.Add throws on a duplicate type before the list is touched, so the
            // dictionary and list never disagree.
            this.typeToValueMap.Add(type, value);
            this.types.Add(type);
            if (!value.Activities.Contains(this.activity))
            {
                value.Activities.Add(this.activity);
            }
        }

        public void Remove(ICodeType type)
        {
            // An unknown type throws KeyNotFoundException here, before anything is changed.
            var value = this.typeToValueMap[type];
            if (value.Activities.Contains(this.activity))
            {
                value.Activities.Remove(this.activity);
            }
            this.typeToValueMap.Remove(type);
            this.types.Remove(type);
        }

        public List<ICodeType> Types
        {
            // Hands out the internal list itself, so callers see later Add and Remove calls.
            get { return this.types; }
        }

        IList<ICodeType> ICodeMap.Types
        {
            get { return this.types; }
        }

        public ICodeValue this[ICodeType type]
        {
            get
            {
                // Returns null, not None, for a type with no value assigned.
                return
                    this.typeToValueMap.ContainsKey(type)
                        ? this.typeToValueMap[type]
                        : null;
            }
        }
    }
}
