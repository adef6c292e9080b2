/*
 * Calls the named public static parameterless method on every attribute-marked type in loaded
 * assemblies whose full name starts with Assembly-CSharp.
 */
using System;
using System.Reflection;
using System.Linq;

namespace miberen 
{
public class PluginRegistrySupport 
    {
	public static void RegisterPluginTypes (Type attributeType, string registerFunction)
	{
		foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies ()) 
		{
			// The prefix match also accepts names such as Assembly-CSharp-Editor.
			if (assembly.FullName.StartsWith ("Assembly-CSharp"))
			{
				var types = from type in assembly.GetTypes ()
					where Attribute.IsDefined (type, attributeType)
					select type;

				foreach (var type in types)
				{
					var method = type.GetMethod (registerFunction);
					method.Invoke (null,null);
				}
			}
		}
	}

	}
}
