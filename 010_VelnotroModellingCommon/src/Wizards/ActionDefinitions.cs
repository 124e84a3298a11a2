/*
 * Holds the fixed catalogue of wizard action definitions, built once by the static constructor.
 * Each entry pairs a command element template with the properties that fill it. Every Location
 * value in the catalogue is the template attribute that holds the matching placeholder, written in
 * "@name" form. WithWbsPathProperty filters the same list down to the actions that take a WBS or
 * activity path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Velnotro.Modelling.Common.Wizards
{
    [ExcludeFromCodeCoverage]
    public static class ActionDefinitions
    {
        /// <summary>
        /// The list is built once and shared. The setter is private, but the list itself can still
        /// be changed by any caller.
        /// </summary>
        public static List<ActionDefinition> All { get; private set; }
        public static List<ActionDefinition> WithWbsPathProperty
        {
            get
            {
                // Keeps the definitions that have at least one WbsPath or ActivityPath property,
                // in a new list on every read. With the catalogue below this returns six of the
                // eight entries. Custom has no properties and Change Project Property has only
                // Choice and Text properties, so both are left out.
                return All.FindAll(d => d.PropertyList.Exists(p => p.Type == ActionPropertyType.WbsPath || p.Type == ActionPropertyType.ActivityPath));
            }
        }
        
        /// <summary>
        /// A static constructor runs once, before the first use of All or WithWbsPathProperty.
        /// </summary>
        static  ActionDefinitions()
        {
            All = new List<ActionDefinition>
            {
                new ActionDefinition
                {
                    // Custom keeps the empty PropertyList set by the ActionDefinition constructor
                    // and has an empty template, so its ToXml returns an empty string.
                    Name = "Custom",
                    CommandType = "",
                    Template = ""
                },
                new ActionDefinition
                {
                    Name = "Remove WBS Node",
                    CommandType = "RemoveWbsNodeCommand",
                    Template = "<RemoveWbsNodeCommand wbsNode='{{WbsPath}}' />",
                    PropertyList = new List<ActionProperty>
                    { 
                        new ActionProperty 
                        { 
                            // The property Name must equal the placeholder text inside the braces,
                            // because ToXml matches on that name alone.
                            Name = "WbsPath",
                            Label = "Wbs Node to Remove",
                            Type = ActionPropertyType.WbsPath,
                            Location =  "@wbsNode"
                        },
                    }
                },
                new ActionDefinition
                {
                    Name = "Copy WBS Node",
                    CommandType = "CopyWbsNodeCommand",
                    Template = "<CopyWbsNodeCommand parent='{{Destination}}' wbsNode='{{Source}}' />",
                    PropertyList = new List<ActionProperty>
                    { 
                        new ActionProperty 
                        { 
                            // The property order here doesn't have to follow the attribute order
                            // in the template, since substitution is by name.
                            Name = "Source",
                            Label = "Wbs Node to Copy",
                            Type = ActionPropertyType.WbsPath,
                            Location =  "@wbsNode"
                        },
                        new ActionProperty 
                        {
                            Name = "Destination",
                            Label = "Destination Wbs Node",
                            Type = ActionPropertyType.WbsPath ,
                            Location =  "@parent"
                        },
                    }
                },
                new ActionDefinition
                {
                    Name = "Move WBS Node",
                    CommandType = "MoveWbsNodeCommand",
                    Template = "<MoveWbsNodeCommand wbsNode='{{Source}}' parent='{{Destination}}' position='{{Position}}' />",
                    PropertyList = new List<ActionProperty>
                    { 
                        new ActionProperty 
                        { 
                            // The Position value is substituted as text like the others, so the
                            // Number type does not change how ToXml writes it.
                            Name = "Source",
                            Label = "WBS Node To Move",
                            Type = ActionPropertyType.WbsPath,
                            Location =  "@wbsNode"
                        },
                        new ActionProperty 
                        { 
                            Name = "Destination",
                            Label = "New Parent WBS Node",
                            Type = ActionPropertyType.WbsPath,
                            Location =  "@parent"
                        },
                        new ActionProperty 
                        { 
                            Name = "Position",
                            Label = "Positon in Parent",
                            Type = ActionPropertyType.Number ,
                            Location =  "@position"
                        }
                    }
                },
                new ActionDefinition
                {
                    Name = "Rename WBS Node",
                    CommandType = "RenameWbsNodeCommand",
                    Template = "<RenameWbsNodeCommand wbsNode='{{WbsNode}}' name='{{Name}}' />",
                    PropertyList = new List<ActionProperty>
                    { 
                        new ActionProperty 
                        { 
                            // This definition has a property called "Name", which is separate from
                            // the definition's own Name of "Rename WBS Node".
                            Name = "WbsNode",
                            Label = "Wbs Node to Rename",
                            Type = ActionPropertyType.WbsPath,
                            Location =  "@wbsNode"
                        },
                        new ActionProperty 
                        {
                            Name = "Name",
                            Label = "New Name",
                            Type = ActionPropertyType.Text ,
                            Location =  "@name"
                        },
                    }
                },
                new ActionDefinition
                {
                    Name = "Find and Replace",
                    CommandType = "FindAndReplaceWbsNodeCommand",
                    Template = "<FindAndReplaceWbsNodeCommand parent='{{Parent}}' find='{{Find}}' replace='{{Replace}}' />",
                    PropertyList = new List<ActionProperty>
                    { 
                        new ActionProperty 
                        { 
                            // Find and Replace takes a parent path plus two free-text values, and
                            // all three fill attributes of one element.
                            Name = "Parent",
                            Label = "Wbs Node to Rename",
                            Type = ActionPropertyType.WbsPath,
                            Location =  "@parent"
                        },
                        new ActionProperty 
                        {
                            Name = "Find",
                            Label = "Find This",
                            Type = ActionPropertyType.Text ,
                            Location =  "@find"
                        },
                        new ActionProperty 
                        {
                            Name = "Replace",
                            Label = "Replace With",
                            Type = ActionPropertyType.Text ,
                            Location =  "@replace"
                        }
                    }
                },
                new ActionDefinition
                {
                    Name = "Multiply Wbs Node",
                    CommandType = "MultiplyWbsNodeCommand",
                    Template = "<MultiplyWbsNodeCommand duplicates='{{Duplicates}}' wbsNode='{{Source}}' />",
                    PropertyList = new List<ActionProperty>
                    { 
                        new ActionProperty 
                        { 
                            // Duplicates is typed Number but, like every value, reaches the
                            // template as an escaped string.
                            Name = "Source",
                            Label = "Wbs Node to Duplicate",
                            Type = ActionPropertyType.WbsPath,
                            Location =  "@wbsNode"
                        },
                        new ActionProperty 
                        { 
                            Name = "Duplicates",
                            Label = "Number of Duplicates",
                            Type = ActionPropertyType.Number,
                            Location =  "@duplicates"
                        },
                    }
                },
                new ActionDefinition
                {
                    Name = "Change Project Property",
                    CommandType = "ModifyProjectPropertyCommand",
                    Template = "<ModifyProjectPropertyCommand property='{{Property}}' value='{{Value}}' />",
                    PropertyList = new List<ActionProperty>
                    { 
                        new ActionProperty 
                        { 
                            // Choices lists the only three property names offered for this Choice
                            // property.
                            Name = "Property",
                            Label = "Name",
                            Type = ActionPropertyType.Choice,
                            Location =  "@property",
                            Choices = new List<string>{"Name", "Start", "Report"}
                        },
                        new ActionProperty 
                        { 
                            Name = "Value",
                            Label = "Value",
                            Type = ActionPropertyType.Text,
                            Location =  "@value"
                        },
                    }
                }
            };
        }
    }
}
