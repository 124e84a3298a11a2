using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// A factory for creating instances of <see cref="PlanProvider"/>. 
    /// </summary>
    public class PlanProviderFactory
    {
        /// <summary>
        /// Create an instance of <see cref="PlanProvider"/> using reflection
        /// </summary>
        /// <remarks>
        /// The <paramref name="config"/> can provide the API assembly path and the 
        /// qualified type name of the provider to create an instance of
        /// </remarks>
        /// <param name="config">An instance of <see cref="ProjectProviderConfig"/> cached from UI selection.</param>
        /// <param name="progressHandler">The local user interface as <see cref="IProviderProgressHandler"/>.</param>
        /// <returns>An <see cref="IPlanProvider"/>.</returns>
        public static IPlanProvider CreateProvider(ProjectProviderConfig config, IProviderProgressHandler progressHandler)
        {
            if (config == ProjectProviderConfigCache.None)
            {
                return new NullPlanProvider(config, progressHandler);
            }
            // Load the API for project integration
            PlanProvider planProvider;
            Assembly assembly = Assembly.LoadFile(config.AssemblyPath);
            Type type = assembly.GetType(config.TypeName);
            // Instantiate the class providing API access to the project management application
            System.Reflection.ConstructorInfo[] constructors = type.GetConstructors();
            if (constructors != null && constructors.Length > 0)
            {
                object[] arguments = new object[] { config, progressHandler };
                planProvider = (PlanProvider)constructors[0].Invoke(arguments);
                return planProvider;
            }
            throw new MissingMethodException("Could not instantiate constructor.");
        }
    }

    /// <summary>
    /// A delegate class for intergrating with project management application API,
    /// conforming the IPlanProvider interface, wrapping the complicated IProject
    /// </summary>
    public abstract class PlanProvider : IPlanProvider, IDisposable
    {
        /// <summary>
        /// Hold the users configuration and preferences as <see cref="ProjectProviderConfig"/>
        /// </summary>
        protected readonly ProjectProviderConfig config;

        /// <summary>
        /// Hold the local progress report cache as <see cref="ProviderProgressStatus"/>
        /// </summary>
        protected ProviderProgressStatus progressStatus;

        /// <summary>
        /// Constructor with configuration and progress handler arguments. This constructor is invoked by
        /// <see cref="PlanProviderFactory.CreateProvider"/>
        /// </summary>
        /// <param name="config">An instance of <see cref="ProjectProviderConfig"/> cached from UI selection.</param>
        /// <param name="progressHandler">The local user interface as <see cref="IProviderProgressHandler"/>.</param>
        public PlanProvider(ProjectProviderConfig config, IProviderProgressHandler progressHandler)
        {
            this.config = config;
            this.progressStatus = new ProviderProgressStatus(progressHandler);
        }

        /// <summary>
        /// Get the description of the provider, i.e. project management application name
        /// </summary>
        public string Description
        {
            get
            {
                return this.config.Description;
            }
        }

        /// <summary>
        /// Get the local progress report cache as <see cref="ProviderProgressStatus"/>
        /// </summary>
        public ProviderProgressStatus ProgressStatus
        {
            get
            {
                return this.progressStatus;
            }
        }

        /// <summary>
        /// Parse <see cref="ProjectConnection"/> from Xml
        /// </summary>
        /// <param name="connectionSettings">The connection settings as <see cref="XmlNode"/></param>
        /// <returns>An instance of <see cref="IProjectConnection"/></returns>
        public abstract IProjectConnection ParseConnection(XmlNode connectionSettings);

        /// <summary>
        /// Configure the provider to not limit user input if required. The provider may have been selected
        /// in the Add External Project interface, but may have limited custom interface options.<para/>
        /// 
        /// An example would be to limit the ability to select a weighting source or date where the 
        /// project provider only supported querying for a project.
        /// </summary>
        /// <param name="connection">An instance of <see cref="IProjectConnection"/></param>
        /// <param name="defaultProjectName">The project name used when the provider supports creating a new project.</param>
        /// <param name="defaultStartDate">The project start date used when the user chooses to create a new project.</param>
        /// <returns>false if the user canceled any configuration processing in their IProjectProvider implementation, otherwise true</returns>
        public abstract bool Configure(IProjectConnection connection, string defaultProjectName, DateTime defaultStartDate);

        /// <summary>
        /// Verify the connection by establishing a connection with the project management application.
        /// </summary>
        /// <param name="connection">An instance of <see cref="IProjectConnection"/></param>
        public abstract void Connect(IProjectConnection connection);

        /// <summary>
        /// Delete the project from the project management application sourced in the current connection.
        /// </summary>
        public abstract void Delete();

        /// <summary>
        /// Create a new project within the provider application with the chosen details. A new connection
        /// can be configured afterwards using the <see cref="Connect"/> method.
        /// </summary>
        /// <param name="plannedStartDate">The date plan by which to start the project.</param>
        public abstract void Create(string plannedStartDate);

        /// <summary>
        /// Loads a IProject object from the schedule project given a connection
        /// </summary>
        /// <returns>The load project</returns>
        public abstract IProject Load();

        /// <summary>
        /// Loads a <see cref="PlannedProject"/> object from the schedule project given a connection
        /// </summary>
        /// <returns>A <see cref="PlannedProject"/></returns>
        public abstract PlannedProject Read();

        /// <summary>
        /// Loads a <see cref="PlannedProject"/> object once. This does not follow principle to retrieve
        /// a refreshed copy of the project independent of the cached object stored by the provider.
        /// </summary>
        /// <returns>A <see cref="PlannedProject"/></returns>
        public abstract PlannedProject Peek();

        /// <summary>
        /// Update the activities in the schedule project with a help of <see cref="CommandResolutionProcessor"/>.
        /// </summary>
        /// <param name="changes">An <see cref="IList{ICommand}"/> to use when updating the project management application.</param>
        /// <param name="wbsPathToLabelMap">A wbs path to wbs label dictionary for a wbs label ammendment cached by the user.</param>
        /// <param name="updateDisplayCodes">True to update activity display codes during save process, otherwise false for the default to use display codes in the EPS.</param>
        /// <param name="useNativeWbs">True to create new project level WBS nodes during save process, otherwise is false for the default to use VelnoTro's levelled WBS.</param>
        public abstract void Save(IList<ICommand> changes, IDictionary<string, string> wbsPathToLabelMap, bool updateDisplayCodes, bool useNativeWbs);

        /// <summary>
        /// Updates activities with the specified commands in the project management application, for
        /// example named 'resource assignment', 'change wbs node' etc.
        /// </summary>
        /// <param name="changes">A list of commands to send to the external project.</param>
        public abstract void Write(IList<IPlannedProjectCommand> changes);

        /// <summary>
        /// Reschedule the project by triggering the equiavlent function in the project management software, such as drarotro p6 and drarotro risk analysis
        /// </summary>
        public abstract void Reschedule();

        /// <summary>
        /// Request a lock of the project to prevent users from inputing changes and generating conflict
        /// </summary>
        /// <returns>true for successful, otherwise false</returns>
        public abstract bool Lock();

        /// <summary>
        /// Request an unlock of the project to prevent users from inputing changes and generating conflict
        /// </summary>
        /// <returns>true for successful, otherwise false</returns>
        public abstract bool Unlock();

        /// <summary>
        /// Validate the <see cref="IProject"/> for compatibility with the connected project source.
        /// </summary>
        /// <param name="project">An <see cref="IProject"/> to validate at the start of the sychnronize process, or use <see cref="ProjectProviderManager.Validate(IProject)"/> during the add external project process.</param>
        /// <returns>A list of <see cref="Incompatibility"/>.</returns>
        public abstract IList<Incompatibility> Validate(IProject project);

        /// <summary>
        /// Query the check list that used to decide whether the project needs reload or not
        /// </summary>
        /// <param name="changes">A list of commands to check</param>
        /// <returns>true for yes, false for no</returns>
        public abstract bool RequiresReload(IList<IPlannedProjectCommand> changes);

        /// <summary>
        /// Makes appropriate changes to the <see cref="PlannedProject"/> to ensure
        /// each activity has a unique named, is uniquely coded and has a unique WBS name.
        /// <para />
        /// In non-VelnoTro managed projects, these properties do not need enforced to the
        /// unique constraint and can be left blank.
        /// </summary>
        /// <returns>A list of commands to write to the external project source.</returns>
        public abstract IList<IPlannedProjectCommand> ResolveDuplicates();

        /// <summary>
        /// Release any resources held by the provider.
        /// </summary>
        public abstract void Dispose();
    }
}
