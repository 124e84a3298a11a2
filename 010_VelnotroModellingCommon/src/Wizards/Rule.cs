/*
 * A rule ties a question to an earlier answer by storing a question id and an answer text as XML
 * attributes, and Wizard.Validate checks that the id names an existing question. The parameterless
 * constructor, which XmlSerializer needs, leaves both values null.
 */
namespace Velnotro.Modelling.Common.Wizards {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class Rule {
        public Rule() { }

        public Rule(string questionId, string answer)
            : this() {
            this.questionId = questionId;
            this.answer = answer;
        }

        [XmlAttribute("answer")]
        public string Answer {
            get { return answer; }
            set { answer = value; }
        }

        [XmlAttribute("questionId")]
        public string QuestionId {
            get { return questionId; }
            set { questionId = value; }
        }

        public override string ToString() {
            return string.Format("questionId = '{0}' answer = '{1}'", questionId, answer);
        }

        private string answer;
        private string questionId;
    }
}
