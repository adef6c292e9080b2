/*
 * Checks that RegisterPluginTypes calls the named static method on each type carrying the given
 * attribute, once per call, and skips types without it.
 */
using System;
using Xunit;

namespace miberen
{
/// <summary>
/// Marks the test types whose Register method RegisterPluginTypes must call.
/// </summary>
[AttributeUsage (AttributeTargets.Class)]
public class TestPluginAttribute : Attribute {}

[TestPlugin]
public class FirstTestPlugin
{
	public static int Calls;
	public static void Register () { Calls++; }
}

[TestPlugin]
public class SecondTestPlugin
{
	public static int Calls;
	public static void Register () { Calls++; }
}

public class UnmarkedTestPlugin
{
	public static int Calls;
	public static void Register () { Calls++; }
}

public class PluginRegistrySupportTests
{
	[Fact]
	public void CallsRegisterOnMarkedTypesOnlyOncePerCall ()
	{
		PluginRegistrySupport.RegisterPluginTypes (typeof (TestPluginAttribute), "Register");
		PluginRegistrySupport.RegisterPluginTypes (typeof (TestPluginAttribute), "Register");

		// The counters are static and never reset, so these counts assume nothing else registers
		// TestPluginAttribute types.
		Assert.Equal (2, FirstTestPlugin.Calls);
		Assert.Equal (2, SecondTestPlugin.Calls);
		// Same Register method, but no attribute.
		Assert.Equal (0, UnmarkedTestPlugin.Calls);
	}
}
}
