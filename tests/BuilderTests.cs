using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using C1.C1Preview;
using Velnotro.Common.Logging;
using Velnotro.Design.Builder;
using Velnotro.Integration.Common;
using Velnotro.Integration.Microsoft.Project.Psi;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;
using Velnotro.Windows.Forms;
using Velnotro.Windows.Forms.Provider;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Forms.Wbs;
using Velnotro.Windows.Forms.Wizards;
using Velnotro.Windows.Helpers.Models;
using Velnotro.Windows.Helpers.Wizards;
using Xunit;

namespace Velnotro.Tests
{
    /// <summary>
    /// The Design Builder's main form, made but never shown, so the registration dialog of its start
    /// never runs: each test starts as the start does, with the settings and a new blank model, and
    /// then clicks through the form's own handlers. Dialogs are answered from their message loops.
    /// </summary>
    public class BuilderTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly MainForm form = new MainForm();

        public BuilderTests()
        {
            Call("GetSettings");
            Call("NewModel");
        }

        private IProjectEditor Editor
        {
            get { return Field<IProjectEditor>("editor"); }
        }

        private ModelBuilder Model
        {
            get { return new ModelBuilder((ProjectEditor)Editor); }
        }

        [Fact]
        public void ANewModelSavedAsAmlOpensAgainWithItsActivitiesAndImportsIntoAnotherUntilUndone()
        {
            Model.Activity(Model.Heading("Design"), "Survey", 5);
            string file = Path.Combine(folder, "Bridge.aml");
            FileOk("saveAsFileDialog", file);
            Call("Open", file);
            Assert.Equal(5, Editor.Project.Model.WbsTree.FindActivity(@"Design\Survey").Duration);

            Click("mnuFileNewBlank_Click");
            FileOk("importExistingFileDialog", file);
            Assert.Equal(5, Editor.Project.Model.WbsTree.FindActivity(@"Design\Survey").Duration);
            Click("btnUndo_Click");
            Assert.Equal(0, Editor.Project.Model.WbsTree.Root.Children.Count);
        }

        [Fact]
        public void ATabDelimitedFileFillsTheWbs()
        {
            string file = Path.Combine(folder, "Plan.txt");
            File.WriteAllLines(file, new[] { "WBS\tName", "1\tDesign", "1.1\tSurvey\t5\t0\t0\tCivil\tAcme\tEngineer\tActivity\tStage 1\tDesign" });

            FileOk("importFromExcelFileDialog", file);

            Assert.Equal(5, Editor.Project.Model.WbsTree.FindActivity(@"Design\Survey").Duration);
            Assert.Equal(1, Field<WbsTreeView>("wbsTreeView").RootWbsTreeNode.Nodes.Count);
        }

        [Fact]
        public void EachExportWritesItsFile()
        {
            Model.Activity(Model.Heading("Design"), "Survey", 5);

            foreach (string dialog in new[] { "exportToExcelFileDialog:xlsx", "exportToMergedFileDialog:aml", "exportToDrarotroP6Dialog:xer", "exportToJsonFileDialog:json" })
            {
                string file = Path.Combine(folder, "Plan." + dialog.Split(':')[1]);
                FileOk(dialog.Split(':')[0], file);
                Assert.True(new FileInfo(file).Length > 0, file);
            }
            Assert.Equal(string.Empty, Field<FileHelper>("fileHelper").FileName);
        }

        [Fact]
        public void TheWbsReportIsPreviewed()
        {
            Model.Activity(Model.Heading("Design"), "Survey", 5);
            C1PrintDocument document = null;
            WhenShown<DocumentPreviewDialog>(dialog =>
            {
                document = dialog.Document;
                dialog.Close();
            });

            Click("mnuFilePrintWbs_Click");

            Assert.NotNull(document);
        }

        /// <summary>
        /// The second question is added after the first, being selected, and is moved above it. A copy
        /// action opened in the action dialog and closed with OK keeps its source and destination.
        /// </summary>
        [Fact]
        public void QuestionsAddedMovedRenamedAndRemovedInTheWizardEditorChangeTheWizard()
        {
            Wizard wizard = Editor.Project.Wizard;
            foreach (string text in new[] { "What is the first stage?", "Who designs it?" })
            {
                WhenShown<RenameDialog>(dialog => Close(dialog, text));
                Click("btnAddQuestion_Click");
            }
            Click("btnMoveQuestionUp_Click");
            Question question = wizard.Questions[0];
            Assert.Equal(new[] { "Who designs it?", "What is the first stage?" }, wizard.Questions.Select(q => q.Text));

            WhenShown<RenameDialog>(dialog => Close(dialog, "designer"));
            Click("btnWqsRename_Click");
            Assert.Equal("designer", question.Id);

            Click("btnWqsRemove_Click");
            Assert.Equal("What is the first stage?", wizard.Questions.Single().Text);

            var copy = new XmlDocument();
            copy.LoadXml("<CopyWbsNodeCommand parent='Build' wbsNode='Design' />");
            using (var dialog = new ActionDialog(Editor, copy.DocumentElement))
            {
                WhenShown<ActionDialog>(shown => shown.DialogResult = DialogResult.OK);
                dialog.ShowDialog(form);
                Assert.Equal(new[] { "Build", "Design" }, new[] { "parent", "wbsNode" }.Select(name => dialog.Action.Attributes[name].Value));
            }
        }

        /// <summary>
        /// The wizard is a model whose questions' answers add a heading and an activity under it; the
        /// disclaimer is accepted, the wizard chosen by name and both questions answered.
        /// </summary>
        [Fact]
        public void AWizardInTheWizardsFolderBuildsANewModelFromTwoAnswers()
        {
            var template = new ModelBuilder();
            Question stage = Question(template, "What is the first stage?", "<AddHeadingToWbsCommand parent=\"\" headingName=\"$answer$\"/>");
            Question(template, "What is its first activity?", "<AddActivityToWbsCommand parent=\"$answer[" + stage.Id + "]$\" activityName=\"$answer$\" duration=\"5\"/>");
            var helper = new FileHelper { FileName = Path.Combine(folder, "Wizard.aml") };
            helper.Editor.Project = template.Project;
            helper.Save();
            string name = "Stages " + Guid.NewGuid();
            string wizardFile = Path.Combine(Directory.CreateDirectory(WizardConfigCache.GetWizardsFolder()).FullName, name + ".aml");
            File.Move(helper.FileName, wizardFile);

            WhenShown<EulaDialog>(dialog => dialog.DialogResult = DialogResult.OK);
            WhenShown<WizardConfigDialog>(dialog =>
            {
                dialog.Controls.OfType<ListBox>().Single().SelectedItem = name;
                dialog.DialogResult = DialogResult.OK;
            });
            WhenShown<ModellingWizardDialog>(dialog =>
            {
                foreach (string answer in new[] { "Design", "Survey" })
                {
                    Find<ComboBox>(dialog).Text = answer;
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "Next >").PerformClick();
                }
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Finish").PerformClick();
            });
            try
            {
                Click("mnuFileNewWizard_Click");
            }
            finally
            {
                File.Delete(wizardFile);
            }

            Assert.Equal(5, Editor.Project.Model.WbsTree.FindActivity(@"Design\Survey").Duration);
        }

        /// <summary>
        /// Help opens the compiled help file that it finds beside each program, here in the folder that
        /// the test host copies the program from (no viewer is started).
        /// </summary>
        [Fact]
        public void EachProgramsHelpFileLiesBesideIt()
        {
            foreach (Type program in new[] { typeof(MainForm), typeof(Velnotro.Design.Manager.MainForm) })
            {
                string file = Path.Combine(Path.GetDirectoryName(new Uri(program.Assembly.CodeBase).LocalPath), program.Namespace + ".chm");
                Assert.Equal("ITSF", new string(File.ReadAllBytes(file).Take(4).Select(b => (char)b).ToArray()));
            }
        }

        /// <summary>
        /// The disclaimer is read under the program's name, which the test host does not carry.
        /// </summary>
        [Fact]
        public void TheWizardDisclaimerIsShownBeforeTheWizard()
        {
            FieldInfo exeName = typeof(Logger).GetField("exeName", BindingFlags.NonPublic | BindingFlags.Static);
            object testName = exeName.GetValue(null);
            exeName.SetValue(null, "Velnotro.Design.Builder");
            string text = null;
            WhenShown<EulaDialog>(dialog =>
            {
                text = dialog.Controls.OfType<TextBox>().Single().Text;
                dialog.DialogResult = DialogResult.Cancel;
            });
            try
            {
                Click("mnuFileNewWizard_Click");
            }
            finally
            {
                exeName.SetValue(null, testName);
            }

            Assert.StartsWith("A model built by a project wizard is only a starting point.", text);
        }

        /// <summary>
        /// Connect stops at the licence check, so the link is opened behind it as in WizardViewTests:
        /// the plan holds Design\Survey and the model is read from it and linked to it, with the form
        /// as the provider's progress handler and the connection's own WBS setting. A change to the plan
        /// comes in; one to the model goes out, and in again leaves the model's WBS as it was.
        /// </summary>
        [Fact]
        public void ALinkedModelIsSynchronisedInAndOutWithItsPlan()
        {
            XmlNode settings = new PsiPlanConnection { Url = Path.Combine(folder, "Plan.mpp"), ProjectName = "Plan" }.ToXml();
            using (var provider = new PsiPlanProvider(new ProjectProviderConfig { Description = "Microsoft Project" }, form))
            {
                provider.ParseConnection(settings);
                typeof(PsiPlanProvider).GetMethod("GetApplication", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, null);
                provider.Create("2026-01-05");
                var plan = new ModelBuilder(provider.Load());
                plan.Activity(plan.Heading("Design"), "Survey", 5);
                Save(provider, plan);
                Editor.Project = provider.Load();
                Editor.Execute(new ModifyProjectSynchronizerCommand(Editor.Project, "MicrosoftProject", settings));
                typeof(MainForm).GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, provider);
                Call("DisplayModel");

                plan = new ModelBuilder(provider.Load());
                plan.Activity(plan.Project.Model.WbsTree.Find("Design"), "Drawings", 3);
                Save(provider, plan);
                Synchronise(dialog => dialog.SetInFromPlan());
                Assert.Equal(3, Editor.Project.Model.WbsTree.FindActivity(@"Design\Drawings").Duration);
                Assert.Equal(2, Field<WbsTreeView>("wbsTreeView").RootWbsTreeNode.Nodes[0].Nodes.Count);

                Model.Activity(Model.Heading("Build"), "Piling", 2);
                Synchronise(dialog => dialog.SetOutToPlan());
                Assert.Equal(2, provider.Load().Model.WbsTree.FindActivity(@"Build\Piling").Duration);
                Synchronise(dialog => dialog.SetInFromPlan());
                Assert.Equal(2, Editor.Project.Model.WbsTree.FindActivity(@"Build\Piling").Duration);
            }
        }

        /// <summary>
        /// The new plan file is made from the default start date, then the link's Connect is refused; the
        /// form keeps no provider, so the model synchronises through one of its own, as an unlinked model does.
        /// </summary>
        [Fact]
        public void ANewLinkCreatesAMicrosoftProjectPlanAndAProviderRefusedIsNotKept()
        {
            string plan = Path.Combine(folder, "Bridge.mpp");
            var error = Assert.Throws<TargetInvocationException>(() => Link("MicrosoftProjectProvider.xml", dialog =>
            {
                Part<TextBox>(dialog, "urlTextBox").Text = plan;
                Part<CheckBox>(dialog, "createCheckBox").Checked = true;
            }));
            Assert.IsType<SecurityException>(error.InnerException);
            Assert.Equal(DateTime.Today, (DateTime)XDocument.Load(plan).Root.Attribute("Start"));
            Assert.Null(Field<IPlanProvider>("provider"));
        }

        /// <summary>
        /// Create makes the plan file, then meets the licence check, which the dialog reports.
        /// </summary>
        [Fact]
        public void ANewLinkCreatesAMirilioPlanUpToTheLicenceCheck()
        {
            string plan = Path.Combine(folder, "Bridge.pp");
            string message = null;
            Link("MirilioProvider.xml", dialog =>
            {
                Part<TextBox>(dialog, "filePath").Text = plan;
                Part<CheckBox>(dialog, "create").Checked = true;
                WhenShown<Form>(box =>
                {
                    message = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.DialogResult = DialogResult.OK;
                }, box => box.GetType().DeclaringType == typeof(MessageBox));
            });
            Assert.Equal("Mirilio Plan: Mirilio Powerproject Integration is not licensed.", message);
            Assert.True(File.Exists(plan));
        }

        /// <summary>
        /// Drarotro connects in its dialog; the new project under the first EPS is then opened by the link.
        /// </summary>
        [Fact]
        public void ANewLinkCreatesADrarotroProjectAndOpensIt()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            IPlanProvider provider = Link("DrarotroProvider.xml", dialog =>
            {
                Part<ComboBox>(dialog, "cboAlias").Text = "Drarotro";
                Part<TextBox>(dialog, "txtDriver").Text = "MariaDB";
                Part<TextBox>(dialog, "txtServer").Text = "localhost";
                Part<TextBox>(dialog, "txtDatabase").Text = "drarotro";
                Part<TextBox>(dialog, "txtUsername").Text = "drarotro";
                Part<TextBox>(dialog, "txtPassword").Text = "drarotro";
                dialog.GetType().GetMethod("btnConnect_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                TreeView eps = Part<TreeView>(dialog, "tvEps");
                eps.SelectedNode = eps.Nodes[0].Nodes[0];
                Part<ComboBox>(dialog, "cboProject").Text = name;
                Part<CheckBox>(dialog, "chkCreate").Checked = true;
            });
            Assert.Same(provider, Field<IPlanProvider>("provider"));
            Assert.Equal(name, Editor.Project.Name);
            provider.Delete();
        }

        /// <summary>
        /// Links the model as New Project Link's OK does, through the provider that the config file beside
        /// the program names (the test host has no program whose folder holds them): the provider's
        /// connection dialog is filled in and closed with OK, or cancelled where that leaves it open.
        /// </summary>
        private IPlanProvider Link(string configFile, Action<Form> connectionDialog)
        {
            string programFolder = AppDomain.CurrentDomain.BaseDirectory;
            ProjectProviderConfig config;
            using (var reader = File.OpenText(Path.Combine(programFolder, configFile)))
            {
                config = (ProjectProviderConfig)new XmlSerializer(typeof(ProjectProviderConfig)).Deserialize(reader);
            }
            config.AssemblyFolder = programFolder;
            IPlanProvider provider = PlanProviderFactory.CreateProvider(config, form);
            IProjectConnection connection = provider.ParseConnection(Editor.Project.Synchronizer.ConnectionSettings);
            WhenShown<Form>(dialog =>
            {
                connectionDialog(dialog);
                ((Button)dialog.AcceptButton).PerformClick();
                if (dialog.DialogResult == DialogResult.None)
                {
                    dialog.DialogResult = DialogResult.Cancel;
                }
            }, shown => shown.GetType().Name == "ConnectionDialog");
            if (provider.Configure(connection, "Bridge", DateTime.Today))
            {
                Editor.Execute(new ModifyProjectSynchronizerCommand(Editor.Project, config.Name, connection.ToXml()));
                typeof(MainForm).GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, provider);
                Call("OpenProjectLink");
            }
            return provider;
        }

        private static T Part<T>(Form dialog, string field)
        {
            return (T)dialog.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        /// <summary>
        /// Presses the dialog's button twice, Compare then Apply.
        /// </summary>
        private void Synchronise(Action<SynchronizeDialog> direction)
        {
            WhenShown<SynchronizeDialog>(dialog =>
            {
                direction(dialog);
                ((Button)dialog.AcceptButton).PerformClick();
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Call("Synchronize");
            Assert.StartsWith("Last synchronized on", Field<C1.Win.C1Ribbon.RibbonLabel>("lblStatus").Text);
        }

        private static void Save(PsiPlanProvider provider, ModelBuilder plan)
        {
            provider.Save(plan.Editor.Transactions.SelectMany(t => t.Commands).ToList(), plan.Project.Model.WbsTree.WbsPathToLabelMap(), true, false);
        }

        private static Question Question(ModelBuilder model, string text, string action)
        {
            var add = new AddQuestionToWizardCommand(model.Project.Wizard, "Scope", "Stages", text);
            model.Editor.Execute(add);
            var document = new XmlDocument();
            document.LoadXml(action);
            model.Editor.Execute(new AddActionToResponseCommand(model.Project.Wizard, add.Question, add.Question.Responses[0], document.DocumentElement, -1));
            return add.Question;
        }

        private object Call(string method, params object[] arguments)
        {
            return typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
        }

        private void Click(string handler)
        {
            Call(handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Chooses the file in the form's file dialog and runs what its OK runs.
        /// </summary>
        private void FileOk(string dialog, string fileName)
        {
            Field<FileDialog>(dialog).FileName = fileName;
            Call(dialog + "_FileOk", form, new CancelEventArgs());
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static T Find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(found => found != null);
        }

        private static void Close(Form dialog, string text)
        {
            dialog.Controls.OfType<TextBox>().Single().Text = text;
            dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Acts on the next dialog of the type once it is shown, from the dialog's own message loop.
        /// </summary>
        private static void WhenShown<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(shown => shown.Visible && (match == null || match(shown)));
                if (dialog != null)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
