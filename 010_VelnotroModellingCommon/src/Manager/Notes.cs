/*
 * Reads and writes a collection of notes as one string in which each note is "[author, date] text"
 * or "[date] text", followed by two spaces. SaveToString writes the notes oldest first.
 * LoadFromString splits such a string back into notes and adds each one to the collection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Manager
{
    public class Notes : UniqueObjectCollection<INote>, INotes
    {
        string noteDelimiter = "  ";

        public void LoadFromString(string noteString)
        {
            // Splits only where the two spaces are directly followed by '[', so single spaces stay
            // in the text; two spaces followed by '[' inside a note's text also start a new piece.
            string[] notes = Regex.Split(noteString, Regex.Escape(noteDelimiter) + @"(?=\[)");

            foreach (string note in notes)
            {
                // Skips empty or whitespace-only pieces, such as the one left before a leading
                // delimiter.
                if (note.Trim().Length == 0) continue;
                string name = "";
                string date = "";
                string text = "";

                int positionSquareP = note.IndexOf(']');

                int positionComma = note.IndexOf(',');

                // A comma counts only before the first ']': "[author, d] text" gives the name
                // "author", the date "d" and the text "text", while "[d] a, b" leaves the name
                // empty.
                if (positionComma >= 0 && positionComma < positionSquareP)
                {

                    name = note.Substring(1, positionComma - 1).Trim();
                    date = note.Substring(positionComma + 1, positionSquareP - positionComma - 1).Trim();
                    text = note.Substring(positionSquareP + 1, note.Length - positionSquareP - 1).Trim();
                }
                else
                {
                    date = note.Substring(1, positionSquareP - 1).Trim();
                    text = note.Substring(positionSquareP + 1, note.Length - positionSquareP - 1).Trim();
                }

                // DateTime.Parse throws on a date it cannot read, so saved dates must be in a form
                // it accepts.
                INote n = new Note(text, name, DateTime.Parse(date));
                Add(n);
            }
        }

        public string SaveToString()
        {
            StringBuilder noteString = new StringBuilder();
            INote[] sortedNotes = ToArray();
            Array.Sort(sortedNotes, new WrittenOnComparer());

            foreach (INote note in sortedNotes)
            {
                // The author part is written only for a non-empty author, matching the two forms
                // LoadFromString reads.
                if (note.WrittenBy != string.Empty)
                {
                    noteString.AppendFormat("[{0}, {1}] {2}  ", note.WrittenBy, ProjectWriter.FormatDate(note.WrittenOn), note.Text.Trim());
                }
                else
                {
                    noteString.AppendFormat("[{0}] {1}  ", ProjectWriter.FormatDate(note.WrittenOn), note.Text.Trim());
                }
            }

            return noteString.ToString();
        }
    }

    internal class WrittenOnComparer : IComparer<INote>
    {
        public int Compare(INote x, INote y)
        {
            return DateTime.Compare(x.WrittenOn, y.WrittenOn);
        }
    }
}
