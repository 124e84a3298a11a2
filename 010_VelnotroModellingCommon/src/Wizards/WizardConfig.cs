/*
 * Holds one wizard's name and three paths, which XmlSerializer writes as attributes on a single
 * element. The four attribute-mapped properties round-trip through XML. Folder is left out of the
 * XML, so on a loaded config it stays null until code assigns it. The empty constructor lets the
 * serializer create an instance before it sets the properties.
 */
using System;
using System.Xml.Serialization;

namespace Velnotro.Modelling.Common.Wizards {
    /// <summary>
    /// Runtime serialization under this attribute covers all five private fields, including folder,
    /// which the XML serializer skips.
    /// </summary>
    [Serializable]
    public class WizardConfig {
        private string name;
        private string projectPath;
        private string questionPath;
        private string aboutPath;
        private string folder;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardConfig"/> class.
        /// </summary>
        public WizardConfig() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardConfig"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="projectPath">The project path.</param>
        /// <param name="questionPath">The question path.</param>
        /// <param name="aboutPath">The about path.</param>
        public WizardConfig(string name, string projectPath, string questionPath, string aboutPath)
            : this() {
            // Folder is not a parameter, so it stays null after this constructor.
            this.name = name;
            this.projectPath = projectPath;
            this.questionPath = questionPath;
            this.aboutPath = aboutPath;
        }

        [XmlAttribute("name")]
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }

        [XmlAttribute("projectPath")]
        public string ProjectPath {
            get {
                return projectPath;
            }
            set {
                projectPath = value;
            }
        }

        [XmlAttribute("questionPath")]
        public string QuestionPath {
            get {
                return questionPath;
            }
            set {
                questionPath = value;
            }
        }

        [XmlAttribute("aboutPath")]
        public string AboutPath {
            get {
                return aboutPath;
            }
            set {
                aboutPath = value;
            }
        }

        [XmlIgnore()]
        public string Folder {
            get {
                return folder;
            }
            set {
                folder = value;
            }
        }

        /// <summary>
        /// Returns name unchanged, so a config with no name gives null.
        /// </summary>
        public override string ToString() {
            return name;
        }
    }
}
