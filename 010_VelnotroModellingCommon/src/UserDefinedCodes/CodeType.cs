/*
 * Defines a named code type whose values form a tree, each addressed by a path split on
 * WbsTree.PathSeperator. Contains, Add and the indexer all walk that tree one segment at a time
 * from the root collection. Add creates any missing segments along the way, and the indexer throws
 * when a parent segment is absent. Each type also owns a "[Missing]" value that stands for no
 * assignment.
 */
using System;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    public class CodeType : ICodeType
    {
        private string name;
        private readonly CodeValues values;
        private readonly ICodeValue none;

        public CodeType(string name)
        {
            this.name = name;
            this.values = new CodeValues();
            // The placeholder is never added to values, so path lookups and Contains cannot find
            // it.
            this.none = new CodeValue("[Missing]", this);
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public CodeValues Values
        {
            get { return this.values; }
        }

        ICodeValues ICodeType.Values
        {
            get { return this.Values; }
        }

        public override string ToString()
        {
            return this.name;
        }

        public bool Contains(string valuePath)
        {
            // Every segment must exist at its level; the first missing one returns false.
            string[] names = valuePath.Split(WbsTree.PathSeperator);
            ICodeValues cur = this.values;
            foreach (string name in names)
            {
                if (!cur.Contains(name))
                {
                    return false;
                }
                cur = cur[name].Children;
            }
            return true;
        }

        /// <summary>
        /// For a path with segments A and B where only A exists, A is reused as lastChild and B is
        /// created under it. If neither exists, A goes to the root and then B under A.
        /// </summary>
        public void Add(string valuePath)
        {
            string[] names = valuePath.Split(WbsTree.PathSeperator);
            ICodeValues cur = this.values;
            CodeValue lastChild = null;
            foreach (string name in names)
            {
                if (!cur.Contains(name))
                {
                    var newval = new CodeValue(name, this);
                    if (lastChild == null)
                    {
                        this.values.Add(newval);
                    }
                    else
                    {
                        lastChild.AddChild(newval);
                    }
                }
                // Relies on the new value already being reachable through cur, either as the root
                // collection or as lastChild's Children.
                lastChild = (CodeValue)cur[name];
                cur = lastChild.Children;
            }
        }

        ICodeValue ICodeType.this[string valuePath]
        {
            get { return this[valuePath]; }
        }

        public CodeValue this[string valuePath]
        {
            get
            {
                string[] names = valuePath.Split(WbsTree.PathSeperator);
                ICodeValues cur = this.values;
                // Only parent segments are checked here. The last segment goes straight to the
                // collection's own indexer without a Contains test.
                for (int i = 0; i < names.Length - 1; i++)
                {
                    if (cur.Contains(names[i]))
                    {
                        cur = cur[names[i]].Children;
                    }
                    else
                    {
                        throw new ArgumentException(string.Format("Could not find code '{0}' in parent '{1}'", valuePath, names[i]));
                    }
                }
                return (CodeValue)cur[names[names.Length - 1]];
            }
        }

        public ICodeValue None
        {
            get { return this.none; }
        }
    }
}
