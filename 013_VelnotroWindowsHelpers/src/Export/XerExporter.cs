/*
 * Builds XER planning-exchange text from two embedded resources: a template whose lines hold
 * whole-line tokens such as {wbsList}, and a row-format table that maps each token to a row
 * pattern with its own {field} placeholders. Export converts the editor's project with
 * ProjectConverter, fills the project-level placeholders, then streams the template to the writer
 * line by line, replacing each token line with one row per model item from the matching Write
 * method. ExportWbs instead returns a string that holds only WBS rows. Both paths share one id
 * cache that turns every model id into a sequential number, so rows in different sections refer to
 * each other by the same number; the cache is reset at the start of each call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Velnotro.Windows.Helpers.Import;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using PlannedActivityCodeValues = Velnotro.Integration.Common.Planning.PlannedActivityCodeValues;

namespace Velnotro.Windows.Helpers.Export
{
    /// <summary>
    /// Owns the writer it is given: Dispose closes it, so a caller that passes in its own
    /// StreamWriter cannot write to it afterwards. One instance can run several exports, and each
    /// export restarts numbering at 1. Export leaves plannedProject set, and the Write methods it
    /// dispatches to read that field.
    /// </summary>
    public class XerExporter : IDisposable
    {
        /// <summary>
        /// StreamWriter(string) creates or overwrites the named file with its default UTF-8
        /// encoding, then the writer constructor takes over.
        /// </summary>
        public XerExporter(string fileName)
            : this(new StreamWriter(fileName)) { }

        /// <summary>
        /// Both embedded resources are read once per instance; the template is kept as an
        /// unmodified string, so every export starts from a fresh copy of it.
        /// </summary>
        public XerExporter(StreamWriter streamWriter)
        {         
            this.streamWriter = streamWriter;
            this.guidToObjectIdCache = new Dictionary<string, string>();
            this.xerTemplate = GetTextFromResource("XerTemplate.txt");
            this.tokenToRowFormatMap = GetTokenToRowFormatMap();
        }

        /// <summary>
        /// Produces a complete XER text in memory that holds only a project header and WBS rows
        /// built from flat depth-format records; nothing is written to the stream. The project id
        /// is a new Guid mapped through the freshly cleared cache, so it always becomes "1", and
        /// the second lookup of it further down returns that same "1". Example: a first record with
        /// id 10 and ParentId -1 gets "2", and a second record with id 11 and ParentId 10 gets "3"
        /// with parentObjectId "2".
        /// </summary>
        public string ExportWbs(List<DepthFormatWbsRecord> wbsRecords)
        {
            // initialise
            this.guidToObjectIdCache.Clear();
            // Numbering restarts at 1, and the cache cleared just above cannot carry ids over from
            // an earlier export.
            this.nextObjectId = 1;

            // build a new xer containing only the wbs records
            string projectId = Guid.NewGuid().ToString();
            StringBuilder xer = new StringBuilder(xerTemplate);
            // StringBuilder.Replace substitutes every occurrence in the template, so each header
            // placeholder is filled wherever it appears.
            xer = xer.Replace("{projectObjectId}", GetObjectId(projectId));
            xer = xer.Replace("{projectName}", "Exported Wbs");
            // Start and report dates are both today at midnight, which the date format writes with
            // a time of 00:00.
            xer = xer.Replace("{projectStart}", Convert(DateTime.Today));
            xer = xer.Replace("{projectReport}", Convert(DateTime.Today));
            xer = xer.Replace("{projectModeller}", "Example Modelling Co");

            // form row format for wbs records
            string wbsRowFormat = tokenToRowFormatMap["wbsList"];

            // empty out all other tokens
            foreach(string token in tokenToRowFormatMap.Keys)
            {
                // Every other token found in the row-format table is replaced by an empty string,
                // so those template lines come out blank; a token that is absent from the table
                // stays in the text as written.
                if (token != "wbsList")
                {
                    xer = xer.Replace('{' + token + '}', "");
                }
            }

            // replace wbs list 
            string xerProjectId = GetObjectId(projectId);
            StringBuilder wbsText = new StringBuilder();
            foreach (DepthFormatWbsRecord wbsRecord in wbsRecords)
            {
                // ParentId -1 marks a top-level record. Such rows get the fixed parent id 3667 and
                // the project-node flag Y.
                bool isParentNull = wbsRecord.ParentId == -1;

                string id = GetObjectId(wbsRecord.Id.ToString(CultureInfo.InvariantCulture));
                // For any other record the parent's number comes from the cache, which assigns one
                // the first time it sees an id. A child listed before its parent therefore gets
                // the same parent number that the parent's own row uses later.
                string parentId = isParentNull ? "3667" : GetObjectId(wbsRecord.ParentId.ToString(CultureInfo.InvariantCulture));

                string txt = wbsRowFormat.Replace("{objectId}", id);
                txt = txt.Replace("{projectObjectId}", xerProjectId);
                // Position is formatted with the invariant culture, so the sequence number never
                // depends on the machine's locale.
                txt = txt.Replace("{sequenceNumber}", wbsRecord.Position.ToString(CultureInfo.InvariantCulture));
                txt = txt.Replace("{projectNodeFlag}", isParentNull ? "Y" : "N");
                txt = txt.Replace("{wbsCode}", wbsRecord.Code);
                txt = txt.Replace("{wbsName}", wbsRecord.Name);
                txt = txt.Replace("{parentObjectId}", parentId);

                wbsText.Append(txt);
            }
            // The rows joined in the loop replace the single {wbsList} token in one step.
            xer = xer.Replace("{wbsList}", wbsText.ToString());

            return xer.ToString();
        }

        /// <summary>
        /// Writes the full XER for the editor's project to the stream. When useNativeWbs is false,
        /// WBS structure is carried as the 'VelnoTro: WBS Coding' activity code, so its values are
        /// renumbered by position and each coded activity gets a WBS label UDF before anything is
        /// written. The project placeholders are filled across the whole template, and then the
        /// template is split into lines and consumed: FindNextToken copies plain lines to the
        /// stream and returns the next token, and WriteLinesForToken writes that section's rows.
        /// Sections therefore appear in template order.
        /// </summary>
        public void Export(IProjectEditor editor, bool useNativeWbs)
        {
            // ugly (but concise) initialisation
            this.guidToObjectIdCache.Clear();
            this.nextObjectId = 1;

            // apply the xer template 
            StringBuilder xerText = new StringBuilder(xerTemplate);

            // coerce the model into a drarotro compatible structure
            ProjectConverter projectConverter = new ProjectConverter(editor.Project, useNativeWbs);
            // plannedProject is kept in a field because the Write methods reached through
            // WriteLinesForToken read it instead of taking it as a parameter.
            this.plannedProject = projectConverter.Convert();
            if(!useNativeWbs)
            {
                // Relabelling and UDF creation change plannedProject before any row is written, so
                // the code value and UDF rows emitted later carry the new labels.
                RelabelWbsCoding(plannedProject, editor.Project.Model.WbsTree);
                AddWbsLabelUdfs(plannedProject, editor.Project.Model.WbsTree);
            }

            // add the project properties
            xerText = WriteProjectProperties(plannedProject, xerText);

            // fill the rest of the xer template with lines from the model
            string xerTextString = xerText.ToString();
            // Lines are split on '\n' only, and FindNextToken writes each non-token line back
            // followed by a single '\n'.
            List<string> remainingXerTemplateLines = new List<string>(xerTextString.Split('\n'));
            // Each pass removes at least one line from the list, so the loop always reaches the
            // return that fires when the list is empty.
            while(true)
            {
                // look for the next token
                string nextToken = FindNextToken(remainingXerTemplateLines);

                // leave if no more tokens
                if (nextToken == null) return;

                // write the lines for the token
                WriteLinesForToken(nextToken);
            }
        }

        /// <summary>
        /// For each activity coded with the 'VelnoTro: WBS Coding' type, rebuilds a WBS path from
        /// the activity's code value path and the activity's own name, then stores the label found
        /// for that path in the 'VelnoTro: WBS Label' UDF. A path missing from the label map makes
        /// the IDictionary indexer throw KeyNotFoundException instead of skipping the activity.
        /// </summary>
        private static void AddWbsLabelUdfs(PlannedProject plannedProject, IWbsTree wbsTree)
        {
            // get the 'VelnoTro: WBS Coding' activity code from the project
            PlannedActivityCodeType codeType = plannedProject.ActivityCodeTypes["VelnoTro: WBS Coding"];

            // get the wbs path and label from the wbs tree
            IDictionary<string, string> wbsPathToLabelMap = wbsTree.WbsPathToLabelMap();

            // iterate through all activities
            foreach(PlannedActivity activity in plannedProject.Activities)
            {
                // only act on activities assigned to the WBS coding activity type
                if(activity.ActivityCodeMap.Types.Contains(codeType))
                {
                    // get the persistent path of the activity
                    string activityPath = activity.ActivityCodeMap[codeType].Path();
                    string wbsPath;
                    // A value sitting directly at "Root" gives a path made of the activity name
                    // alone.
                    if (activityPath == "Root")
                    {
                        wbsPath = activity.Name;
                    }
                    else
                    {
                        // Remove(0, 5) drops the four letters of "Root" and the one character
                        // after them; the separator and the activity name are then appended to
                        // what is left.
                        wbsPath = activityPath.Remove(0, "Root".Length + 1) +
                            WbsTree.PathSeperator + activity.Name;
                    }

                    // lookup the label
                    string label = wbsPathToLabelMap[wbsPath];

                    // make the wbs label out of the label
                    plannedProject.SetUdf(activity, "VelnoTro: WBS Label", label);   
                }
            }
        }

        /// <summary>
        /// Only code types named 'VelnoTro: WBS Coding' are renumbered, and every type with that
        /// name is; all other activity code types are left as they are.
        /// </summary>
        private void RelabelWbsCoding(PlannedProject plannedProject, IWbsTree wbsTree)
        {
            // iterate through all activity code types
            foreach(PlannedActivityCodeType codeType in plannedProject.ActivityCodeTypes)
            {
                // only act on the WBS coding activity type
                if(codeType.Name == "VelnoTro: WBS Coding")
                {
                    RelabelValues(codeType.Values, wbsTree);
                }
            }
        }

        /// <summary>
        /// Walks the code value tree depth first and sets each value to its 1-based position among
        /// the siblings of its WBS node, setting a parent before recursing into its children.
        /// Example: a value whose path resolves to the third child of its parent node becomes "3".
        /// </summary>
        private void RelabelValues(PlannedActivityCodeValues codeValues, IWbsTree wbsTree)
        {
            foreach (PlannedActivityCodeValue value in codeValues)
            {
                //Relabel the value
                string path = value.Path();
                // Only the value whose path is exactly "Root" keeps this default.
                string label = "WBS";    // The default label for the root node 
                string prevValue = value.Value;
                if (path != "Root")
                {
                    // remove the root component
                    string wbsPath = path.Remove(0, "Root".Length + 1);

                    // get the wbs tree node for the path (and use try/catch as the path may not be valid
                    try
                    {
                        // replace the value with its position in the parent's list of children
                        IWbsNode node = wbsTree.Find(wbsPath);
                        // If Find, a null Parent or the child lookup throws, the catch below
                        // restores the previous value. An IndexOf result of -1 would give position
                        // 0 and a label of "0".
                        int position = node.Parent.Children.IndexOf(node) + 1;
                        label = position.ToString();
                    }
                    catch
                    {
                        // the value will remain the same...
                        label = prevValue;
                    }
                } 
                value.Value = label;

                // Recursively relabel the next level down
                RelabelValues(value.Children, wbsTree);
            }
        }

        /// <summary>
        /// Sends a template token to the method that writes its section; the two UDF-type tokens
        /// share WriteUdfTypes and pass in the resource or project type collection. Any token not
        /// listed here throws ArgumentException, even one present in the row-format table, and the
        /// export stops with the earlier lines already in the stream.
        /// </summary>
        private void WriteLinesForToken(string token)
        {
            switch (token)
            {
                case "notebookTopicList":
                    WriteNotebookTopicList();
                    break;
                case "resourceUdfTypeList":
                    WriteUdfTypes(token, plannedProject.ResourceUdfTypes);
                    break;
                case "udfTypeList":
                    WriteUdfTypes(token, plannedProject.UdfTypes);
                    break;
                case "activityCodeTypeList":
                    WriteActivityCodeTypes();
                    break;
                case "resourceList":
                    WriteResourceList();
                    break;
                case "activityCodeValueList":
                    WriteActivityCodeValues();
                    break;
                case "resourceRateList":
                    WriteResourceRateList();
                    break;
                case "activityList":
                    WriteActivityList();
                    break;
                case "activityCodeMapList":
                    WriteActivityCodeMapList();
                    break;
                case "activityNoteMapList":
                    WriteActivityNoteMapList();
                    break;
                case "relationshipList":
                    WriteRelationshipList();
                    break;
                case "activityResourceMapList":
                    WriteActivityResourceMapList();
                    break;
                case "resourceUdfMapList":
                    WriteResourceUdfMapList();
                    break;
                case "activityUdfMapList":
                    WriteActivityUdfMapList();
                    break;
                case "wbsList":
                    WriteWbsList();
                    break;
                default:
                    throw new ArgumentException(string.Format("Unexpected xer token: '{0}'", token));
            }
        }

        /// <summary>
        /// Consumes the front of the shared line list. Every line that does not start with '{' is
        /// written straight to the stream, then the first token line is removed and its name
        /// returned. The name runs from just after the '{' to just before the first '}', and
        /// anything after the '}' is dropped. Returns null once the list is empty, after all
        /// remaining plain lines have been written.
        /// </summary>
        private string FindNextToken(IList<string> remainingXerTemplateLines)
        {
            // search for token
            while(remainingXerTemplateLines.Count > 0 && !remainingXerTemplateLines[0].StartsWith("{"))
            {
                streamWriter.Write(remainingXerTemplateLines[0] + '\n');
                remainingXerTemplateLines.RemoveAt(0);
            }

            // return token
            if(remainingXerTemplateLines.Count == 0) return null;
            string token = remainingXerTemplateLines[0];
            remainingXerTemplateLines.RemoveAt(0);
            // Example: for "{wbsList}" the '}' is at index 8, so the length is 7 and Substring(1,
            // 7) yields "wbsList". A token line must contain '}', otherwise the length becomes -2
            // and Substring throws.
            int indexOfTokenEnd = token.IndexOf('}') - 1;
            return token.Substring(1, indexOfTokenEnd); // remove '{' and '}'
        }

        /// <summary>
        /// Writes one assignment row per activity that has a resource; unresourced activities
        /// produce no row. Each row's own id comes from a fresh Guid and so takes a new number,
        /// while the activity, resource and project ids reuse the numbers shared with their own
        /// sections.
        /// </summary>
        private void WriteActivityResourceMapList()
        {
            // get row format
            string rowName = "activityResourceMapList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent text
            string projectId = GetObjectId(plannedProject.Id);
            
            // iterate through all activities
            foreach(PlannedActivity plannedActivity in plannedProject.Activities)
            {
                // ensure that resourced
                if (plannedActivity.Resource != null)
                {
                    // token dependent text
                    string id = GetObjectId(Guid.NewGuid().ToString());
                    string activityId = GetObjectId(plannedActivity.Id);
                    string resourceId = GetObjectId(plannedActivity.Resource.Id);

                    // replace tokens
                    string txt = rowFormat.Replace("{objectId}", id);
                    txt = txt.Replace("{activityObjectId}", activityId);
                    txt = txt.Replace("{projectObjectId}", projectId);
                    txt = txt.Replace("{resourceObjectId}", resourceId);
                    // Duration in days is multiplied by 8, so 3 days becomes 24 hours.
                    txt = txt.Replace("{durationInHours}", (plannedActivity.Duration * hoursInWorkingDay).ToString());

                    // write rate
                    streamWriter.Write(txt +'\n');
                }
            }
        }

        /// <summary>
        /// Writes one rate row per resource, linked by the resource's shared number and given a
        /// fresh number of its own. Every rate starts at the project start date.
        /// </summary>
        private void WriteResourceRateList()
        {
            // get row format
            const string rowName = "resourceRateList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // iterate through all resources
            foreach(PlannedResource plannedResource in plannedProject.Resources)
            {
                // token dependent text
                string resourceId = GetObjectId(plannedResource.Id);
                string id = GetObjectId(Guid.NewGuid().ToString());

                // replace tokens
                string txt = rowFormat.Replace("{objectId}", id);
                txt = txt.Replace("{resourceObjectId}", resourceId);
                txt = txt.Replace("{resourceName}", plannedResource.Name);
                // The day rate is divided by 8 as a double and written with the invariant culture,
                // so a day rate of 500 gives 62.5.
                txt = txt.Replace("{hourlyRate}", ((double)plannedResource.DayRate / hoursInWorkingDay).ToString(CultureInfo.InvariantCulture));   // convert daily rate to per hour rate
                txt = txt.Replace("{hourlyRateStart}", Convert(plannedProject.Start));
   
                // write rate
                streamWriter.Write(txt + '\n');
            }
        }

        /// <summary>
        /// Writes one row per resource. objectId is the shared sequential number that other
        /// sections use to refer to the resource.
        /// </summary>
        private void WriteResourceList()
        {
            // get row format
            string rowName = "resourceList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // iterate through all the resources in the planned project
            foreach (PlannedResource param in plannedProject.Resources)
            {
                // replace tokens with values
                string txt = rowFormat.Replace("{objectId}", GetObjectId(param.Id));
                txt = txt.Replace("{resourceName}", param.Name);
                // The resource code is "R" followed by the absolute hash of the resource id, so it
                // depends on the id alone and not on call order.
                txt = txt.Replace("{resourceCode}", GenerateId("R", param.Id));
                streamWriter.Write(txt + '\n');
            }
        }

        /// <summary>
        /// Writes one row per activity and turns model values into XER fields: hours for durations,
        /// a status from percent complete, a task type, constraint codes and dates, and actual
        /// dates.
        /// </summary>
        private void WriteActivityList()
        {
            // get row format
            string rowName = "activityList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent values
            string projectId = GetObjectId(plannedProject.Id);
            
            // iterate through all the activities in the plan
            foreach (PlannedActivity plannedActivity in plannedProject.Activities)
            {
                // token dependent text
                string activityId = GetObjectId(plannedActivity.Id);
                // An activity with no WBS node is attached to the fixed parent id 3667, the same
                // value used for top-level WBS rows.
                string wbsObjectId = plannedActivity.WbsNode == null ? "3667" : GetObjectId(plannedActivity.WbsNode.Id);
                // An unresourced activity gets an empty resource field instead of an id.
                string resourceObjectId = plannedActivity.Resource == null ? string.Empty : GetObjectId(plannedActivity.Resource.Id);
                
                // replace tokens with values
                string txt = rowFormat.Replace("{objectId}", activityId);

                // default values for time constraints
                string timeConstraintDateText = string.Empty;
                string timeConstraintCodeText = string.Empty;
                // Status depends only on percent complete: 0 means not started, 100 means
                // complete, and any other value means active.
                string activityStatusTypeText = Convert(plannedActivity.PercentComplete);

                // An ASAP constraint leaves both constraint fields empty; every other type writes
                // its date and the code from Convert(TimeConstraintType).
                if (plannedActivity.TimeConstraint.Type != TimeConstraintType.AsSoonAsPossible)
                {
                    timeConstraintDateText = Convert(plannedActivity.TimeConstraint.Date);
                    timeConstraintCodeText = Convert(plannedActivity.TimeConstraint.Type);
                }

                // Actual start is written only when it is set (not DateTime.MinValue) and some
                // progress exists. Actual finish is written only when it is set and the activity
                // is at exactly 100%.
                string actualStartDateText = plannedActivity.Actual.Start == DateTime.MinValue || plannedActivity.PercentComplete == 0 
                    ? string.Empty : Convert(plannedActivity.Actual.Start);
                string actualEndDateText = plannedActivity.Actual.Finish == DateTime.MinValue || plannedActivity.PercentComplete < 100 
                    ? string.Empty 
                    : Convert(plannedActivity.Actual.Finish.AddHours(18d)); // bump the finish time to end of working day 
                                                                            // (adding 18 to midnight to get to the end of working day - 18:00)

                // replace tokens
                txt = txt.Replace("{projectObjectId}", projectId);
                txt = txt.Replace("{wbsObjectId}", wbsObjectId);
                txt = txt.Replace("{resourceObjectId}", resourceObjectId);
                txt = txt.Replace("{durationInHours}", (plannedActivity.Duration * hoursInWorkingDay).ToString());
                // Remaining duration is the unfinished share of the hours, rounded up. Example: 3
                // days at 40% complete gives 24 * 60 / 100 = 14.4, which is written as 15.
                txt = txt.Replace("{remainingDurationInHours}", Math.Ceiling((decimal)(plannedActivity.Duration * hoursInWorkingDay) * (100-plannedActivity.PercentComplete)/100).ToString());
                txt = txt.Replace("{activityPercentComplete}", plannedActivity.PercentComplete.ToString());

                // convert activity type to type text
                string activityTypeAsType;
                // Only the three listed activity types map to XER task types; any other value
                // throws ArgumentOutOfRangeException, and rows already written for this section
                // stay in the stream.
                switch (plannedActivity.Type)
                {
                    case ActivityType.Activity:
                        activityTypeAsType = "TT_Task";
                        break;
                    case ActivityType.StartMilestone:
                        activityTypeAsType = "TT_Mile";
                        break;
                    case ActivityType.FinishMilestone:
                        activityTypeAsType = "TT_FinMile";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                txt = txt.Replace("{activityType}", activityTypeAsType);
                
                // replace tokens
                txt = txt.Replace("{durationType}", plannedActivity.Type == ActivityType.Activity ? "DT_FixedDUR2" : "DT_FixedDrtn");
                txt = txt.Replace("{estimatedWt}", plannedActivity.Type == ActivityType.Activity ? "8" : "0");
                txt = txt.Replace("{statusType}", activityStatusTypeText);
                // The activity code is "A" plus the absolute hash of the activity id, separate
                // from the sequential objectId.
                txt = txt.Replace("{activityCode}", GenerateId("A", plannedActivity.Id));
                txt = txt.Replace("{activityName}", plannedActivity.Name);
                txt = txt.Replace("{timeConstraintDate}", timeConstraintDateText);
                txt = txt.Replace("{actualStartDate}", actualStartDateText);
                txt = txt.Replace("{actualEndDate}", actualEndDateText);
                txt = txt.Replace("{timeConstraintType}", timeConstraintCodeText);

                // write the activity
                streamWriter.Write(txt + '\n');
            }
        }

        /// <summary>
        /// Only exactly 0 and exactly 100 have their own codes; every other value, including any
        /// outside 0 to 100, maps to TK_Active.
        /// </summary>
        private static string Convert(decimal percentComplete)
        {
            if (percentComplete == 0)
                return "TK_NotStart";
            if (percentComplete == 100)
                return "TK_Complete";
            return "TK_Active";
        }

        /// <summary>
        /// AsSoonAsPossible is not listed and would throw here, which is why WriteActivityList
        /// makes this call only for other constraint types.
        /// </summary>
        private static string Convert(TimeConstraintType type)
        {
            switch (type)
            {
                case TimeConstraintType.StartOnOrBefore:
                    return "CS_MSOB";
                case TimeConstraintType.StartOn:
                    return "CS_MSO";
                case TimeConstraintType.StartOnOrAfter:
                    return "CS_MSOA";
                case TimeConstraintType.FinishOnOrBefore:
                    return "CS_MEOB";
                case TimeConstraintType.FinishOn:
                    return "CS_MEO";
                case TimeConstraintType.FinishOnOrAfter:
                    return "CS_MEOA";
                case TimeConstraintType.AsLateAsPossible:
                    return "CS_ALAP";
                default:
                    throw new ArgumentException(
                        string.Format("Unexpected value for TimeConstraintType of '{0}'", type), type.ToString());
            }
        }

        /// <summary>
        /// Joins the prefix with the absolute value of the id string's hash code, so the same id
        /// gives the same code within one run whatever order the calls come in.
        /// </summary>
        private static string GenerateId(string prefix, string id)
        {
            // ensure hashcode is a positive value
            return string.Format("{0}{1}", prefix, Math.Abs(id.GetHashCode()));
        }

        /// <summary>
        /// Writes one note row for each activity UDF whose type name is in ReservedUdfType.Large,
        /// with the UDF value as the note text. Each row's own id is a fresh number.
        /// </summary>
        private void WriteActivityNoteMapList()
        {
            // get row format
            string rowName = "activityNoteMapList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent values
            string projectId = GetObjectId(plannedProject.Id);

            // iterate through all the activities
            foreach (PlannedActivity plannedActivity in plannedProject.Activities)
            {
                string activityId = GetObjectId(plannedActivity.Id);

                // iterate through all the activity notes
                foreach (PlannedUdfType plannedUdfType in plannedActivity.UdfValueMap.Types)
                {
                    // notebookTopicObjectId below is the cache number of the UDF type id, the same
                    // lookup WriteNotebookTopicList makes, so notes and topics agree whichever
                    // section the template places first.
                    if(ReservedUdfType.Large.Contains(plannedUdfType.Name))
                    {
                        // token dependent values
                        string id = GetObjectId(Guid.NewGuid().ToString());
                        string notebookTopicId = GetObjectId(plannedUdfType.Id);
                        string value = plannedActivity.UdfValueMap[plannedUdfType];

                        // replace tokens
                        string txt = rowFormat.Replace("{objectId}", id);
                        txt = txt.Replace("{activityObjectId}", activityId);
                        txt = txt.Replace("{notebookTopicObjectId}", notebookTopicId);
                        txt = txt.Replace("{projectObjectId}", projectId);
                        txt = txt.Replace("{value}", value);

                        streamWriter.Write(txt + '\n');
                    }
                } 
            }
        }

        /// <summary>
        /// Writes one row for every code type assigned to each activity, linking the activity, the
        /// type and the chosen value through their shared numbers. These are the same numbers
        /// WriteActivityCodeTypes and WriteActivityCodeValues give to the type and value rows.
        /// </summary>
        private void WriteActivityCodeMapList()
        {
            // get row format
            string rowName = "activityCodeMapList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent values
            string projectId = GetObjectId(plannedProject.Id);

            // iterate through all the activities
            foreach (PlannedActivity plannedActivity in plannedProject.Activities)
            {
                string activityId = GetObjectId(plannedActivity.Id);

                // iterate through all the activity codes
                foreach (PlannedActivityCodeType codeType in plannedActivity.ActivityCodeMap.Types)
                {
                    // token dependent values
                    PlannedActivityCodeValue codeValue = plannedActivity.ActivityCodeMap[codeType];
                    string typeId = GetObjectId(codeType.Id);
                    string codeId = GetObjectId(codeValue.Id);

                    // replace tokens
                    string txt = rowFormat.Replace("{activityObjectId}", activityId);
                    txt = txt.Replace("{typeObjectId}", typeId);
                    txt = txt.Replace("{codeObjectId}", codeId);
                    txt = txt.Replace("{projectObjectId}", projectId);

                    // print row
                    streamWriter.Write(txt + '\n');
                }
            }
        }

        /// <summary>
        /// Writes one row per converted WBS node. Nodes with a null or empty parent id become
        /// top-level rows with parent 3667 and the project-node flag Y.
        /// </summary>
        private void WriteWbsList()
        {
            // get row format
            string rowName = "wbsList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent text
            string projectId = GetObjectId(plannedProject.Id);

            // With no WBS nodes, only the single project-level row is written and the loop below
            // adds nothing.
            if (plannedProject.WbsNodes.Count == 0)
            {
                WriteProjectWbsNode(rowFormat);
            }

            // iterate through all the wbs nodes (excluding the project wbs node as this is added implicitly by P6)
            foreach (PlannedWbsNode param in plannedProject.WbsNodes)
            {
                bool isParentNull = String.IsNullOrEmpty(param.ParentId);

                // token dependent text
                string id = GetObjectId(param.Id);
                string parentId = isParentNull ? "3667" : GetObjectId(param.ParentId);

                // replace tokens
                string txt = rowFormat.Replace("{objectId}", id);
                txt = txt.Replace("{projectObjectId}", projectId);
                txt = txt.Replace("{sequenceNumber}", param.Position.ToString(CultureInfo.InvariantCulture));
                txt = txt.Replace("{projectNodeFlag}", isParentNull ? "Y" : "N");
                txt = txt.Replace("{wbsCode}", param.Code);
                txt = txt.Replace("{wbsName}", param.Name);
                txt = txt.Replace("{parentObjectId}", parentId);

                streamWriter.Write(txt + '\n');
            }
        }

        /// <summary>
        /// The row reuses the project's number as both its own object id and its project id, takes
        /// the project name as both code and name, and uses sequence 1 and parent 3667.
        /// </summary>
        private void WriteProjectWbsNode(string rowFormat)
        {
            // replace tokens
            string txt = rowFormat.Replace("{objectId}", GetObjectId(plannedProject.Id));
            txt = txt.Replace("{projectObjectId}", GetObjectId(plannedProject.Id));
            txt = txt.Replace("{sequenceNumber}", "1");
            txt = txt.Replace("{projectNodeFlag}", "Y");
            txt = txt.Replace("{wbsCode}", plannedProject.Name);
            txt = txt.Replace("{wbsName}", plannedProject.Name);
            txt = txt.Replace("{parentObjectId}", "3667");

            streamWriter.Write(txt + '\n');
        }

        /// <summary>
        /// Writes one row per relationship. Predecessor and successor are the shared numbers of the
        /// two activities, matching the objectIds in the activity rows.
        /// </summary>
        private void WriteRelationshipList()
        {
            // get row format
            string rowName = "relationshipList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent text
            string projectId = GetObjectId(plannedProject.Id);

            // iterate through all the relationships in the plan
            foreach (PlannedRelationship plannedRelationship in plannedProject.Relationships)
            {
                // token dependent text
                string relationshipId = GetObjectId(plannedRelationship.Id);
                string predecessorId = GetObjectId(plannedRelationship.Predecessor.Id);
                string successorId = GetObjectId(plannedRelationship.Successor.Id);
                // Any dependency type outside the four mapped ones is written as finish-to-start.
                string dependencyType = Convert(plannedRelationship.Type);

                // replace tokens
                string txt = rowFormat.Replace("{objectId}", relationshipId);
                txt = txt.Replace("{predecessorObjectId}", predecessorId);
                txt = txt.Replace("{successorObjectId}", successorId);
                txt = txt.Replace("{projectObjectId}", projectId);
                txt = txt.Replace("{dependencyType}", dependencyType);
                // Lag in days is multiplied by 8, so a 2-day lag becomes 16 hours.
                txt = txt.Replace("{lagInHours}", (plannedRelationship.Lag * hoursInWorkingDay).ToString());

                streamWriter.Write(txt + '\n');
            }
        }

        /// <summary>
        /// Writes activity UDF values whose type name is in ReservedUdfType.Small; values of Large
        /// types go out as notes through WriteActivityNoteMapList.
        /// </summary>
        private void WriteActivityUdfMapList()
        {
            // get row format
            string rowName = "activityUdfMapList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent text
            string projectId = GetObjectId(plannedProject.Id);
            
            // iterate through all the activities in the plan
            foreach (PlannedActivity plannedActivity in plannedProject.Activities)
            {
                // token dependent text
                string activityId = GetObjectId(plannedActivity.Id);

                // iterate through all the activity udfs
                foreach (PlannedUdfType udfType in plannedActivity.UdfValueMap.Types)
                {
                    // ensure it is a small udf type
                    if (ReservedUdfType.Small.Contains(udfType.Name))
                    {
                        // ensure value is not empty
                        string udfValue = plannedActivity.UdfValueMap[udfType];  
                        // Null or empty values produce no row.
                        if (!String.IsNullOrEmpty(udfValue))
                        {
                            string udfTypeId = GetObjectId(udfType.Id);

                            // replace tokens
                            string txt = rowFormat.Replace("{activityObjectId}", activityId);
                            txt = txt.Replace("{udfTypeObjectId}", udfTypeId);
                            txt = txt.Replace("{value}", udfValue);
                            txt = txt.Replace("{projectObjectId}", projectId);

                            streamWriter.Write(txt + '\n');
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every UDF value of every resource, with no filtering by reserved type name and no
        /// check for empty values.
        /// </summary>
        private void WriteResourceUdfMapList()
        {
            // get row format
            string rowName = "resourceUdfMapList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token independent text
            string projectId = GetObjectId(plannedProject.Id);

            // iterate through all the resources in the plan
            foreach (PlannedResource plannedResource in plannedProject.Resources)
            {
                // token dependent text
                string resourceId = GetObjectId(plannedResource.Id);

                // iterate through all the resource udfs
                foreach (PlannedUdfType udfType in plannedResource.UdfValueMap.Types)
                {
                    string udfValue = plannedResource.UdfValueMap[udfType];
                    string udfTypeId = GetObjectId(udfType.Id);

                    // replace tokens
                    string txt = rowFormat.Replace("{resourceObjectId}", resourceId);
                    txt = txt.Replace("{udfTypeObjectId}", udfTypeId);
                    txt = txt.Replace("{value}", udfValue);
                    txt = txt.Replace("{projectObjectId}", projectId);

                    streamWriter.Write(txt + '\n');

                }
            }
        }

        /// <summary>
        /// Writes a notebook topic for each project UDF type whose name is in
        /// ReservedUdfType.Large. The topic's object id is the cache number of the UDF type id.
        /// </summary>
        private void WriteNotebookTopicList()
        {
            // get the row format
            string rowName = "notebookTopicList";
            string rowFormat = tokenToRowFormatMap[rowName];

            int index = 0;

            // find the large udfs
            foreach (PlannedUdfType udfType in plannedProject.UdfTypes)
            {
                if (ReservedUdfType.Large.Contains(udfType.Name))
                {
                    // replace row tokens
                    string txt = rowFormat.Replace("{objectId}", GetObjectId(udfType.Id));
                    txt = txt.Replace("{sequenceNumber}", index.ToString());
                    txt = txt.Replace("{title}", udfType.Name);

                    // write the notebook topics
                    streamWriter.Write(txt + '\n');

                    // index advances only when a topic is written, so sequence numbers run 0, 1, 2
                    // with no gaps for skipped types.
                    index++;
                }
            }
        }

        /// <summary>
        /// Writes one row per project activity code type in collection order, with the type name in
        /// the {type} field.
        /// </summary>
        private void WriteActivityCodeTypes()
        {
            // get the row format
            string rowName = "activityCodeTypeList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // token-independet values
            string projectId = GetObjectId(plannedProject.Id);

            // Sequence numbers start at 0 and rise by one per type.
            int index = 0;

            // iterate through project wide activity code types
            foreach (PlannedActivityCodeType codeType in plannedProject.ActivityCodeTypes)
            {
                // replace tokens
                string txt = rowFormat.Replace("{objectId}", GetObjectId(codeType.Id));
                txt = txt.Replace("{projectObjectId}", projectId);
                txt = txt.Replace("{type}", codeType.Name);
                txt = txt.Replace("{sequenceNumber}", index.ToString());

                // write activity code type
                streamWriter.Write(txt + '\n');
                index++;
            }
        }

        /// <summary>
        /// Writes every value of every code type, nested ones included, in depth-first order so
        /// each parent row comes before its children. Top-level values get an empty parent id.
        /// </summary>
        private void WriteActivityCodeValues()
        {
            // get the row format
            string rowName = "activityCodeValueList";
            string rowFormat = tokenToRowFormatMap[rowName];

            // iterate through project wide activity code values

            int index = 0;
            // index is not reset between code types. With two values in the first type and one in
            // the second, the sequence numbers are 0, 1 and 2.
            foreach (PlannedActivityCodeType codeType in plannedProject.ActivityCodeTypes)
            {
                // to include descendent values do a depth first search (Drarotro misses this out...)
                List<PlannedActivityCodeValue> allValues = GetAllValues(codeType);
                string codeTypeId = GetObjectId(codeType.Id);

                // iterate through all values
                foreach (PlannedActivityCodeValue codeValue in allValues)
                {
                    // token dependent values
                    string parentId = codeValue.Parent == null ? string.Empty : GetObjectId(codeValue.Parent.Id);

                    // replace tokens
                    string txt = rowFormat.Replace("{objectId}", GetObjectId(codeValue.Id));
                    txt = txt.Replace("{parentObjectId}", parentId);
                    txt = txt.Replace("{typeObjectId}", codeTypeId);
                    txt = txt.Replace("{description}", codeValue.Description);
                    txt = txt.Replace("{value}", codeValue.Value);
                    txt = txt.Replace("{sequenceNumber}", index.ToString());

                    // write activity code value
                    streamWriter.Write(txt + '\n');
                    index++;
                }
            }
        }

        /// <summary>
        /// Flattens a code type's value tree into a pre-order list.
        /// </summary>
        private static List<PlannedActivityCodeValue> GetAllValues(PlannedActivityCodeType codeType)
        {
            List<PlannedActivityCodeValue> allValues = new List<PlannedActivityCodeValue>();
            GetAllValues(allValues, codeType.Values);

            return allValues;
        }

        /// <summary>
        /// Each value is added before its children are visited, which puts parents ahead of their
        /// descendants.
        /// </summary>
        private static void GetAllValues(List<PlannedActivityCodeValue> allValues, PlannedActivityCodeValues codeValues)
        {
            foreach (PlannedActivityCodeValue codeValue in codeValues)
            {
                allValues.Add(codeValue);
                GetAllValues(allValues, codeValue.Children);
            }
        }

        /// <summary>
        /// Writes a type row using the row format of whichever token called it.
        /// </summary>
        private void WriteUdfTypes(string token, PlannedUdfTypes udfTypes)
        {
            // get the row format
            string rowFormat = tokenToRowFormatMap[token];

            // iterate through project wide udf types
            foreach (PlannedUdfType udfType in udfTypes)
            {
                // Only types whose name is in ReservedUdfType.Small get a row; all others are
                // skipped here.
                if (ReservedUdfType.Small.Contains(udfType.Name))
                {
                    // replace tokens
                    string txt = rowFormat.Replace("{objectId}", GetObjectId(udfType.Id));
                    txt = txt.Replace("{title}", udfType.Name);

                    // write udf type
                    streamWriter.Write(txt + '\n');
                }
            }
        }

        /// <summary>
        /// Fills the project header placeholders across the whole template before it is split into
        /// lines. In Export this is the first GetObjectId call after the reset, so the project gets
        /// number 1, which every section then writes as projectObjectId.
        /// </summary>
        private StringBuilder WriteProjectProperties(PlannedProject plannedProject, StringBuilder xerText)
        {
            // replace tokens
            xerText = xerText.Replace("{projectObjectId}", GetObjectId(plannedProject.Id));
            xerText = xerText.Replace("{projectName}", plannedProject.Name);
            xerText = xerText.Replace("{projectStart}", Convert(plannedProject.Start));
            xerText = xerText.Replace("{projectReport}", Convert(plannedProject.Report));
            xerText = xerText.Replace("{projectModeller}", plannedProject.Author);
            return xerText;
        }

        /// <summary>
        /// Dates are written as yyyy-MM-dd HH:mm on a 24-hour clock, so seconds are dropped and
        /// midnight shows as 00:00.
        /// </summary>
        private static string Convert(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// Maps any string id, whether a Guid or a number written as text, to a sequential number
        /// as text. The next number is assigned the first time an id is seen, and the same one is
        /// returned afterwards. Example: after a reset, "a", "b", "a" give "1", "2", "1". Numbers
        /// depend on call order, and sections agree on references only because they share this
        /// cache.
        /// </summary>
        private string GetObjectId(string id)
        {
            // ensure mapping between drarotro object ids (which are ordinal) and planned object ids (which are guids)
            if (!guidToObjectIdCache.ContainsKey(id))
            {
                guidToObjectIdCache.Add(id, nextObjectId.ToString());
                nextObjectId++;
            }
            return guidToObjectIdCache[id];
        }

        /// <summary>
        /// Unknown values fall back to PR_FS, the same code as FinishToStart.
        /// </summary>
        private static string Convert(DependencyType type)
        {
            switch (type)
            {
                case DependencyType.FinishToStart:
                    return "PR_FS";
                case DependencyType.FinishToFinish:
                    return "PR_FF";
                case DependencyType.StartToStart:
                    return "PR_SS";
                case DependencyType.StartToFinish:
                    return "PR_SF";
                default:
                    return "PR_FS";
            }
        }

        /// <summary>
        /// Parses the embedded XerRowFormats.txt line by line: the text before '#' is the token and
        /// the text after it is the row format, e.g. "wbsList#..." gives the key "wbsList".
        /// </summary>
        private static Dictionary<string, string> GetTokenToRowFormatMap()
        {
            string rowFormatText = GetTextFromResource("XerRowFormats.txt");
            string[] tokensAndFormats = rowFormatText.Split('\n');
            Dictionary<string, string> tokenToFormatDictionary = new Dictionary<string, string>();
            foreach (string tokenAndFormat in tokensAndFormats)
            {
                string[] tf = tokenAndFormat.Split('#');
                // Lines with no '#' or with more than one are ignored. A token repeated on two
                // valid lines makes Dictionary.Add throw ArgumentException.
                if (tf.Length == 2)
                {
                    tokenToFormatDictionary.Add(tf[0], tf[1]);
                }
            }
            return tokenToFormatDictionary;
        }

        /// <summary>
        /// Reads a whole embedded resource from the Velnotro.Windows.Helpers.Export namespace as
        /// text, and the stream and reader are disposed on return. If the resource is absent,
        /// GetManifestResourceStream returns null and the StreamReader constructor throws
        /// ArgumentNullException.
        /// </summary>
        private static string GetTextFromResource(string fileName)
        {
            using (Stream xerRowStream = GetStreamFromResource("Velnotro.Windows.Helpers.Export", fileName))
            using (StreamReader reader = new StreamReader(xerRowStream))
            {
                string xerText = reader.ReadToEnd();
                return xerText;
            }
        }

        /// <summary>
        /// Manifest resource names are the namespace and file name joined by a dot, e.g.
        /// Velnotro.Windows.Helpers.Export.XerTemplate.txt.
        /// </summary>
        private static Stream GetStreamFromResource(string @namespace, string fileName)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("{0}.{1}", @namespace, fileName));
        }

        /// <summary>
        /// Closing flushes the StreamWriter's buffer; until this runs, text written by Export may
        /// not yet have reached the file.
        /// </summary>
        public void Dispose()
        {
            if (this.streamWriter != null)
            {
                this.streamWriter.Close();
            }
        }
        #region Private Fields

        private readonly StreamWriter streamWriter;                     // the output file containing the Xer data
        /// <summary>
        /// Keys are model ids as strings; values are the numbers handed out by GetObjectId.
        /// </summary>
        private readonly Dictionary<string, string> guidToObjectIdCache; // The guid to ordinal mapping for the drarotro integer keys
        private readonly Dictionary<string, string> tokenToRowFormatMap; // The token to row format map
        private readonly string xerTemplate;                            // The xer file template
        /// <summary>
        /// Reset to 1 at the start of each export and only ever grows after that.
        /// </summary>
        private long nextObjectId;                                      // The next drarotro ordinal that needs to be assigned
        
        /// <summary>
        /// Set by Export and read by every Write method; ExportWbs does not touch it.
        /// </summary>
        private PlannedProject plannedProject;                          // the project to export

        /// <summary>
        /// Every day-based duration, lag and rate is converted to hours with this factor.
        /// </summary>
        private const int hoursInWorkingDay = 8;

        #endregion
    }
}
