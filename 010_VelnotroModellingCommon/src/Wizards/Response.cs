/*
 * A response is one answer option: the answer text, the id of the question that follows, and any
 * XML action elements, which XmlAnyElement collects from unknown child elements.
 * ReplaceTextInAction puts text into an action, for example the answer in place of AnswerToken.
 */
namespace Velnotro.Modelling.Common.Wizards {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable]
    public class Response {
        public const string LastQuestion = "Last";
        public const string NextQuestion = "";


        public const string AnswerToken = "$answer$";

        /// <summary>
        /// The replacement is made on the raw markup, so find can also match element or attribute
        /// names, and LoadXml throws XmlException if the result is not well-formed. For example,
        /// &lt;set value="$answer$"/&gt; with "Yes" becomes &lt;set value="Yes"/&gt;. Setting
        /// XmlResolver to null stops external resources from being resolved. The returned element
        /// belongs to a new document.
        /// </summary>
        public static System.Xml.XmlNode ReplaceTextInAction(XmlNode action, string find, string replace) {
            var actionDoc = new XmlDocument();
            actionDoc.XmlResolver = null;
            actionDoc.LoadXml(action.OuterXml.Replace(find, replace));
            return actionDoc.DocumentElement;
        }

        private string answer;
        private string nextQuestionId = NextQuestion;

        public Response() {
            answer = string.Empty;
            actionNodes = new List<XmlNode>();
        }

        public Response(string answer)
            : this() {
            this.answer = answer;
        }

        [XmlAttribute("answer")]
        public string Answer {
            get { return answer; }
            set { answer = value; }
        }

        [XmlAttribute("nextQuestionId")]
        public string NextQuestionId {
            get { return nextQuestionId; }
            set { nextQuestionId = value; }
        }
        /// <summary>
        /// There is no setter; the serializer adds elements to the list that the constructor
        /// created.
        /// </summary>
        [XmlAnyElement]
        public List<System.Xml.XmlNode> ActionNodes {
            get { return actionNodes; }
        }

        private readonly List<XmlNode> actionNodes;

        public override string ToString() {
            return answer;
        }
    }
}
