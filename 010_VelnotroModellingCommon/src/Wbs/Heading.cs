/*
 * A mutable IWbsValue holding a name given at construction, plus a settable code, summary flag and
 * IWbsNode reference.
 */
namespace Velnotro.Modelling.Common.Wbs
{
    public class Heading : IWbsValue
    {
        
        #region Constructors

        /// <summary>
        /// Only Name is assigned here, so Code and WbsNode stay null and IsSummary stays false
        /// until a caller sets them.
        /// </summary>
        public Heading(string name)
        {
            Name = name;
        }

        #endregion

        #region Public Properties

        public string Code
        {
            get;
            set;
        }

        public bool IsSummary
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public IWbsNode WbsNode
        {
            get;
            set;
        }

        #endregion

    }
}
