/*
 * Plain data for one WBS row in depth format: id, parent link, depth, level, code, name and
 * sibling position, with ToString showing id, parent, level and name.
 */
using System;

namespace Velnotro.Windows.Helpers.Import
{
    public class DepthFormatWbsRecord
    {
        #region Public Properties

        public int Id { get; set; }

        /// <summary>
        /// ExportWbs treats -1 as having no parent.
        /// </summary>
        public int ParentId { get; set; }

        public int Depth { get; set; }

        public string Level { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public int Position { get; set; }

        #endregion

        #region Public Methods

        public override string ToString()
        {
            return String.Format("Id: {0}, ParentId:{1}, Level:{2}, Name:{3}", 
                Id, ParentId, Level, Name);
        }

        #endregion
    }
}
