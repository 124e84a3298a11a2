/*
 * Stores a note's text, author and date under an id that cannot change after construction; the
 * date stays default(DateTime) until set.
 */
using System;

namespace Velnotro.Modelling.Common.Manager
{
    [Serializable]
    public class Note : INote
    {
        readonly Guid id;
        DateTime writtenOn;
        string text = string.Empty;
        string writtenBy = string.Empty;

        public Note()
        {
            this.id = Guid.NewGuid();
        }

        public Note(Guid id)
        {
            this.id = id;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so a random id exists before the text, author
        /// and date are stored.
        /// </summary>
        public Note(string text, string writtenBy, DateTime writtenOn)
            : this()
        {
            this.text = text;
            this.writtenBy = writtenBy;
            this.writtenOn = writtenOn;
        }

        /// <summary>
        /// The chained constructors first make a random id, which the given id then replaces; a
        /// readonly field allows this inside a constructor.
        /// </summary>
        public Note(Guid id, string text, string writtenBy, DateTime writtenOn)
            : this(text, writtenBy, writtenOn)
        {
            this.id = id;
        }

        public Guid Id
        {
            get { return id; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public DateTime WrittenOn
        {
            get { return writtenOn; }
            set { writtenOn = value; }
        }

        public string WrittenBy
        {
            get { return writtenBy; }
            set { writtenBy = value; }
        }

        public INote Clone()
        {
            // Goes through a constructor that makes a new id, so only the text, author and date
            // carry over.
            Note clone = new Note(Text, WrittenBy, WrittenOn);
            return clone;
        }

        public override string ToString()
        {
            if (text == null)
            {
                return "[NULL]";
            }

            if (text.Length == 0)
            {
                return "[BLANK]";
            }

            // "\r\n" is listed first so a Windows line break counts as one separator: "a\r\nb"
            // becomes "a b", not "a  b".
            string[] lines = text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            return string.Join(" ", lines); 
        }
    }
}
