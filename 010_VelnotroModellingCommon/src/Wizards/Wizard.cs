/*
 * The wizard root holds the introduction text plus the question and test-run lists, which are
 * created once in the constructor and exposed only through getters, so XmlSerializer fills them in
 * place. NextId derives a new numeric id from the existing questions. Validate walks every
 * question's rules and collects one RuleQuestionNotFoundException for each rule whose QuestionId
 * matches no question, and both lookups use exact, case-sensitive string equality.
 */
namespace Velnotro.Modelling.Common.Wizards {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable]
    public class Wizard {
        public Wizard() {
            About = string.Empty;
            questions = new List<Question>();
            testRuns = new List<TestRun>();
        }

        [XmlIgnore]
        public string About { get; set; }

        /// <summary>
        /// About is written as a CDATA section so that markup in the text survives serialization; a
        /// null section read back becomes an empty string.
        /// </summary>
        [XmlElement("About")]
        public XmlCDataSection AboutCDataSection {
            get {
                XmlCDataSection xmlCDataSection = new XmlDocument().CreateCDataSection(About);
                return xmlCDataSection;
            }
            set { About = value == null ? string.Empty : value.Value; }
        }

        public List<Question> Questions {
            get { return questions; }
        }

        public List<TestRun> TestRuns {
            get { return testRuns; }
        }

        /// <summary>
        /// Non-numeric ids are skipped, so ids "0000003", "abc" and "12" give a maximum of 12 and a
        /// result of "0000013". With no questions the result is "0000001". The format pads to seven
        /// digits but does not cut longer numbers.
        /// </summary>
        public string NextId() {
            int result = 0;
            int outResult;
            foreach (Question q in Questions)
                if (Int32.TryParse(q.Id, out outResult)) result = Math.Max(result, outResult);
            return string.Format("{0:0000000}", result + 1);
        }

        /// <summary>
        /// Returns -1 when no question has this id; the first match wins if ids repeat.
        /// </summary>
        public int FindIndexOfQuestionWithId(string value) {
            return questions.FindIndex(
                delegate(Question question) {
                    return question.Id == value;
                }
                );
        }

        public Question FindQuestionWithId(string value) {
            return questions.Find(
                delegate(Question question) {
                    return question.Id == value;
                }
                );
        }

        /// <summary>
        /// Problems are returned rather than thrown, and an empty list means every rule names an
        /// existing question.
        /// </summary>
        public List<Exception> Validate() {
            List<Exception> result = new List<Exception>();
            foreach (Question question in Questions) result.AddRange(Validate(question));
            return result;
        }

        IEnumerable<Exception> Validate(Question question) {
            List<Exception> result = new List<Exception>();
            foreach (Rule rule in question.Rules)
                if (FindQuestionWithId(rule.QuestionId) == null)
                    result.Add(new RuleQuestionNotFoundException("Unknown Question Id", question, rule));
            return result;
        }

        private readonly List<Question> questions;
        private readonly List<TestRun> testRuns;
    }
}
