using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// A value of a user code type, with its child values and the activities that carry it.
    /// </summary>
    public class CodeValue : ICodeValue
    {
        private readonly string value;
        private readonly CodeType codeType;
        private readonly CodeValues children;
        private readonly List<IActivity> activities;
        private CodeValue parent;

        public CodeValue(string value, CodeType codeType)
        {
            this.value = value;
            this.codeType = codeType;
            this.children = new CodeValues();
            this.activities = new List<IActivity>();
        }

        public string Value
        {
            get { return this.value; }
        }

        public CodeValue Parent
        {
            get { return this.parent; }
        }

        ICodeValue ICodeValue.Parent
        {
            get { return this.parent; }
        }

        public CodeValues Children
        {
            get { return this.children; }
        }

        ICodeValues ICodeValue.Children
        {
            get { return this.children; }
        }

        /// <summary>
        /// Gets this value and all values beneath it.
        /// </summary>
        public IList<ICodeValue> AllValues
        {
            get
            {
                var values = new List<ICodeValue>();
                foreach (CodeValue child in this.children)
                {
                    values.AddRange(child.AllValues);
                }
                values.Add(this);
                return values;
            }
        }

        public IList<IActivity> Activities
        {
            get { return this.activities; }
        }

        public ICodeType CodeType
        {
            get { return this.codeType; }
        }

        /// <summary>
        /// Gets the values from the top of the code type down to this one, joined by the WBS path separator.
        /// </summary>
        public string Path()
        {
            var names = new List<string>();
            for (CodeValue v = this; v != null; v = v.parent)
            {
                names.Insert(0, v.value);
            }
            return string.Join(WbsTree.PathSeperator.ToString(), names.ToArray());
        }

        public void AddChild(CodeValue child)
        {
            child.parent = this;
            this.children.Add(child);
        }

        public void RemoveChild(CodeValue child)
        {
            this.children.Remove(child);
        }

        /// <summary>
        /// Gives the activity this value for the code type.
        /// </summary>
        public void AddActivity(IActivity activity)
        {
            ((Activity)activity).CodeMap.Add(this.codeType, this);
        }

        /// <summary>
        /// Takes the code type's value away from the activity.
        /// </summary>
        public void RemoveActivity(IActivity activity)
        {
            ((Activity)activity).CodeMap.Remove(this.codeType);
        }

        public override string ToString()
        {
            return this.value;
        }
    }
}
