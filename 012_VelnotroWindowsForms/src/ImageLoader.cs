/*
 * Loads PNG images embedded in this assembly and fills ImageLists for the application's tree, list
 * and matrix views. LoadImage and GetLogo each build a manifest resource name, one from their
 * arguments and the other from the running executable's name, and decode that resource into a
 * Bitmap. LoadImages checks the concrete type of the control it is given and adds that control's
 * icons to the supplied ImageList under string keys. For most types it then assigns the same list
 * to the control's context menu and sets each item's ImageKey by fixed position.
 * LoadStandardCrudImages is the shared last step for views whose menus put Add, Edit and Remove at
 * the same three positions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using Velnotro.Common.Logging;
using Velnotro.Windows.Forms.Activities;
using Velnotro.Windows.Forms.Matrix;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.Sequencing;
using Velnotro.Windows.Forms.UserDefinedCodes;
using Velnotro.Windows.Forms.Wbs;
using Velnotro.Windows.Forms.Wizards;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms
{
	/// <summary>
	/// Holds no state: every member is static, and each call builds a new Bitmap from the resource
	/// stream, so nothing is cached between calls and each returned image is a new object owned by
	/// the caller.
	/// </summary>
	public class ImageLoader
	{
		/// <summary>
		/// Returns the embedded PNG for a size folder and an image name. For example, size "16x16"
		/// and name "Cut" give "Velnotro.Windows.Forms.Resources._16x16.Cut.png", the same name
		/// LoadImages uses. The underscore is part of the format string, so callers pass the size
		/// without it.
		/// </summary>
		public static Image LoadImage(string size, string name)
		{
			string resourceName = string.Format("Velnotro.Windows.Forms.Resources._{0}.{1}.png", size, name);
			// There is no exception handling here. If no resource has that name, the stream is
			// null and the Bitmap constructor throws, so a bad size or name reaches the caller as
			// an exception rather than as a null image as in GetLogo.
			return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName));
		}

		/// <summary>
		/// Picks a small logo for the running executable. It returns null instead of throwing when
		/// the resource is missing or cannot be decoded, so callers must check for null.
		/// </summary>
		public static Image GetLogo()
		{
			try
			{
				// Dots are removed so the executable name forms one segment between "Small." and
				// ".png". For example, an ExeName of "A.B" becomes "AB" and the lookup is
				// "Velnotro.Windows.Forms.Resources.Logo.Small.AB.png".
				string application = Logger.ExeName.Replace(".", string.Empty);
				string resourceName = string.Format("Velnotro.Windows.Forms.Resources.Logo.Small.{0}.png", application);
				return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName));
			}
			catch
			{
				// Any exception ends here, including a null ExeName or a missing or undecodable
				// resource, and the cause is not recorded anywhere.
				return null;
			}
		}

		/// <summary>
		/// Fills imageList with the icons a given view needs and, for most view types, wires them
		/// to that view's context menu. ImageKey strings resolve only against keys added to the
		/// same list, so renaming a key means changing both sides. Menu items are addressed by
		/// fixed index, so the view's ContextMenuStrip must already exist and hold its items in the
		/// expected order before this is called. A missing menu throws NullReferenceException and
		/// too few items throw ArgumentOutOfRangeException.
		/// </summary>
		public static void LoadImages(Control parent, ImageList imageList)
		{
			// This check stands alone rather than starting the else-if chain, so after it runs the
			// chain below is still tested against the same parent.
			if (parent is WizardTreeView)
			{
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Heading.png", "Heading", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingOpen.png", "HeadingOpen", imageList);
				// SubHeading and SubHeadingOpen reuse the heading bitmaps under their own keys, so
				// anything that asks for either key shows the same picture as Heading or
				// HeadingOpen.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Heading.png", "SubHeading", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingOpen.png", "SubHeadingOpen", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Question.png", "Question", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Remove.png", "Remove", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Rename.png", "Rename", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.FindAndReplace.png", "FindAndReplace", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Refresh.png", "Refresh", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Cut.png", "Cut", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Copy.png", "Copy", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Paste.png", "Paste", imageList);
			}

			// Start of the else-if chain, of which at most one branch runs. Order matters because
			// "is" also matches derived types. The plain ListView branch is last, so any ListView
			// type listed earlier is handled by its own branch instead of the fallback.
			if (parent is WbsTreeView)
			{
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Heading.png", "Heading", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingOpen.png", "HeadingOpen", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingAdd.png", "HeadingAdd", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingRemove.png", "HeadingRemove", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingMerged.png", "HeadingMerged", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingMergedInto.png", "HeadingMergedInto", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityMergedInto.png", "ActivityMergedInto", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Activity.png", "Activity", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityStarted.png", "ActivityStarted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityCompleted.png", "ActivityCompleted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityAdd.png", "ActivityAdd", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityRemove.png", "ActivityRemove", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivitiesEdit.png", "ActivitiesEdit", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivitySplit.png", "ActivitySplit", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Remove.png", "Remove", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Lock.png", "Lock", imageList);
				// The key Unlock is backed by ClearAllLocks.png, so anything that asks for Unlock
				// gets that image.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ClearAllLocks.png", "Unlock", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingLabelLocked.png", "HeadingLabelLocked", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityLabelLocked.png", "ActivityLabelLocked", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Rename.png", "Rename", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.FindAndReplace.png", "FindAndReplace", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Refresh.png", "Refresh", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Cut.png", "Cut", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Copy.png", "Copy", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Paste.png", "Paste", imageList);

				WbsTreeView wbsTreeView = parent as WbsTreeView;

				ContextMenuStrip menu = wbsTreeView.ContextMenuStrip;
				// The menu uses the same ImageList that was just filled, so each ImageKey below
				// must match a key added above or the item shows no image.
				menu.ImageList = imageList;
				menu.Items[0].ImageKey = "HeadingAdd";
				menu.Items[1].ImageKey = "ActivityAdd";
				menu.Items[2].ImageKey = "Rename";
				menu.Items[3].ImageKey = "Lock";
				menu.Items[4].ImageKey = "Remove";
				// 5
				menu.Items[6].ImageKey = "Cut";
				menu.Items[7].ImageKey = "Copy";
				menu.Items[8].ImageKey = "Paste";
				// 9
				// 10
				menu.Items[11].ImageKey = "HeadingMerged";
				menu.Items[12].ImageKey = "ActivitySplit";
				// 13
				menu.Items[14].ImageKey = "FindAndReplace";
				menu.Items[15].ImageKey = "ActivitiesEdit";
				menu.Items[16].ImageKey = "Refresh";			
			}
			else if (parent is CodeTreeView)
			{
				// CodeTreeView only receives node icons, and its context menu is not touched.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.CodeType.png", "CodeType", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.CodeValue.png", "CodeValue", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.CodeValueNone.png", "CodeValueNone", imageList);
			}
			else if (parent is WbsListView)
			{
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Heading.png", "Heading", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Activity.png", "Activity", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityStarted.png", "ActivityStarted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityCompleted.png", "ActivityCompleted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingAdd.png", "HeadingAdd", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityAdd.png", "ActivityAdd", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Rename.png", "Rename", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.MoveUp.png", "MoveUp", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.MoveDown.png", "MoveDown", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Remove.png", "Remove", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingMerged.png", "HeadingMerged", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingMergedInto.png", "HeadingMergedInto", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityMergedInto.png", "ActivityMergedInto", imageList);

				WbsListView wbsListView = parent as WbsListView;

				ContextMenuStrip menu = wbsListView.ContextMenuStrip;
				// Only positions 0, 1, 3, 6, 7 and 9 get images, while 2, 4, 5, 8, 10 and 11 are
				// left as they are. This list view's menu must therefore have at least ten items.
				menu.ImageList = imageList;
				menu.Items[0].ImageKey = "HeadingAdd";
				menu.Items[1].ImageKey = "ActivityAdd";
				// 	2
				menu.Items[3].ImageKey = "Remove";
				// 	4
				// 	5
				menu.Items[6].ImageKey = "MoveUp";
				menu.Items[7].ImageKey = "MoveDown";
				// 	8
				menu.Items[9].ImageKey = "Rename";
				// 	10
				// 	11
			}
			else if (parent is ActivitiesView)
			{
				// The activity state, lock and time constraint icons are only added to the list.
				// Of these keys, the menu below uses only Lock, so the rest are available only to
				// whatever looks them up in this ImageList by key.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Activity.png", "Activity", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityStarted.png", "ActivityStarted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityCompleted.png", "ActivityCompleted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityLocked.png", "ActivityLocked", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.HeadingMerged.png", "HeadingMerged", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Lock.png", "Lock", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Block.png", "Block", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.MoveUp.png", "MoveUp", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.MoveDown.png", "MoveDown", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Copy.png", "Copy", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivitiesEdit.png", "ActivitiesEdit", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivitiesEdit.png", "ActivitiesEdit", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.TimeConstraint.png", "TimeConstraint", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.TimeConstraintWarning.png", "TimeConstraintWarning", imageList);

				ActivitiesView activitiesView = parent as ActivitiesView;

				ContextMenuStrip menu = activitiesView.ContextMenuStrip;
				// Index 10 is the highest set, so the menu needs at least eleven items. Positions
				// 0, 2, 5, 6, 7 and 9 get no image.
				menu.ImageList = imageList;
				// 	0
				menu.Items[1].ImageKey = "Copy";
				// 	2
				menu.Items[3].ImageKey = "MoveUp";
				menu.Items[4].ImageKey = "MoveDown";
				// 	5
				// 	6
				// 	7
				menu.Items[8].ImageKey = "ActivitiesEdit";
				// 	9
				menu.Items[10].ImageKey = "Lock";
			}
			else if (parent is ActivityListView)
			{
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Activity.png", "Activity", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityStarted.png", "ActivityStarted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityCompleted.png", "ActivityCompleted", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.ActivityLocked.png", "ActivityLocked", imageList);

				ActivityListView activityListView = parent as ActivityListView;

				// The activity list, information list, dependency list and matrix views share the
				// Add, Edit and Remove menu layout. After adding their own row icons, they pass
				// the menu to LoadStandardCrudImages, which puts its three icons into the same
				// imageList.
				LoadStandardCrudImages(activityListView.ContextMenuStrip, imageList);
			}
			else if (parent is InformationListView)
			{
				// These row icons cover connected, external and disconnected input and output
				// states plus a plain document. The menu itself gets only the standard three
				// icons.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.InformationConnected.png", "InformationConnected", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.InformationExternalInput.png", "InformationExternalInput", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.InformationExternalOutput.png", "InformationExternalOutput", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.InformationDisconnectedInput.png", "InformationDisconnectedInput", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.InformationDisconnectedOutput.png", "InformationDisconnectedOutput", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Information.png", "Information", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.InformationExternal.png", "InformationExternal", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Document.png", "Document", imageList);

				InformationListView informationListView = parent as InformationListView;

				LoadStandardCrudImages(informationListView.ContextMenuStrip, imageList);
			}
			else if (parent is DependencyListView)
			{
				// These rows get a priority-style icon from the four keys above, with Document
				// shared with the other list views.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Critical.png", "Critical", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Important.png", "Important", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.NiceToHave.png", "NiceToHave", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Unclassified.png", "Unclassified", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Document.png", "Document", imageList);

				DependencyListView dependencyListView = parent as DependencyListView;

				LoadStandardCrudImages(dependencyListView.ContextMenuStrip, imageList);
			}
			else if (parent is DocumentListView)
			{
				// The document menu has its own icons at positions 0, 1, 3, 5 and 6, so it does
				// not go through LoadStandardCrudImages and needs at least seven items.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Document.png", "Document", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.DocumentAdd.png", "DocumentAdd", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.DocumentEdit.png", "DocumentEdit", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.DocumentRemove.png", "DocumentRemove", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Import.png", "Import", imageList);
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.AttachDocument.png", "AttachDocument", imageList);

				DocumentListView documentListView = parent as DocumentListView;

				ContextMenuStrip menu = documentListView.ContextMenuStrip;
				menu.ImageList = imageList;
				menu.Items[0].ImageKey = "DocumentAdd";
				menu.Items[1].ImageKey = "DocumentEdit";
				// 	2
				menu.Items[3].ImageKey = "DocumentRemove";
				// 	4
				menu.Items[5].ImageKey = "Import";
				menu.Items[6].ImageKey = "AttachDocument";
			}
			else if (parent is MatrixView)
			{
				// MatrixView adds no icons of its own, so its list ends up with only Add, Edit and
				// Remove.
				MatrixView matrixView = parent as MatrixView;

				LoadStandardCrudImages(matrixView.ContextMenuStrip, imageList);
			}
			else if (parent is PrematureActivityListView)
			{
				// PrematureActivityListView and TaskView each get a single row icon and no menu
				// wiring.
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Activity.png", "Activity", imageList);
			}
			else if (parent is Velnotro.Windows.Forms.Tasks.TaskView)
			{
				ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Document.png", "Document", imageList);
			}
			else if (parent is ListView)
			{
				// This is the fallback for any other ListView. Its context menu must still exist
				// and follow the standard layout with at least four items.
				ListView listView = parent as ListView;

				LoadStandardCrudImages(listView.ContextMenuStrip, imageList);
			}
		}

		/// <summary>
		/// Adds the Add, Edit and Remove icons to imageList and assigns them to menu positions 0, 1
		/// and 3. Position 2 gets no image, so the strip needs at least four items. The parameter
		/// is a ToolStrip, so any ContextMenuStrip can be passed. The icons go into the caller's
		/// list after its own, so both sets of keys live in one ImageList and must not collide.
		/// </summary>
		private static void LoadStandardCrudImages(ToolStrip menuStrip, ImageList imageList)
		{
			ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Add.png", "Add", imageList);
			ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Edit.png", "Edit", imageList);
			ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Remove.png", "Remove", imageList);

			menuStrip.ImageList = imageList;
			menuStrip.Items[0].ImageKey = "Add";
			menuStrip.Items[1].ImageKey = "Edit";
			menuStrip.Items[3].ImageKey = "Remove";
		}
	}
}
