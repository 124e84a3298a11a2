/*
 * Creates a provider from its config. The None object, compared by reference, yields a
 * NullProjectProvider. Otherwise the factory loads the assembly at AssemblyPath, finds TypeName in
 * it, and invokes the first entry from GetConstructors with the config as its only argument. The
 * result is cast to ProjectProvider.
 */
using System;
using System.Reflection;

namespace Velnotro.Integration.Common
{
	public class ProjectProviderFactory
	{
		public static IProjectProvider CreateProvider(ProjectProviderConfig config)
		{
			if (config == ProjectProviderConfigCache.None)
			{
				return new NullProjectProvider();
			}
			
			string assemblyPath = config.AssemblyPath;
			Assembly assembly = Assembly.LoadFile(assemblyPath);
			Type type = assembly.GetType(config.TypeName);
			
			ConstructorInfo[] constructors = type.GetConstructors();
			if (constructors == null || constructors.Length == 0)
			{
				throw new MissingMethodException("Could not instantiate contructor.");
			}
				
			ProjectProvider provider = null;
			object[] constructorParameters = new object[] {config};
			provider = (ProjectProvider) constructors[0].Invoke(constructorParameters);
			return provider;
		}
	}
}
