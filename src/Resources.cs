/*
 * Gives typed access to the assembly's embedded resource set, looking up each bitmap, icon or
 * string by a key taken from StringLookup.jf. A single ResourceManager is created on first use and
 * reused by every getter. Every lookup passes resourceCulture, which SetCulture can change for all
 * later calls. Each getter casts the raw object to its type: a missing key gives null, and a value
 * of another type throws InvalidCastException.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class Resources
{
	/// <summary>
	/// Built lazily by ResourceManagerInstance. There is no locking, so concurrent first calls may
	/// each build a manager, and the last assignment is the one kept.
	/// </summary>
	private static ResourceManager resourceManager;

	/// <summary>
	/// Null until SetCulture is called. ResourceManager treats a null culture as the current UI
	/// culture.
	/// </summary>
	private static CultureInfo resourceCulture;
	
	/// <summary>
	/// Has an empty body because all members are static.
	/// </summary>
	internal Resources()
	{
	}
	
	/// <summary>
	/// Creates the manager on the first call, binding the base name to this class's assembly. Later
	/// calls return the same instance.
	/// </summary>
	internal static ResourceManager ResourceManagerInstance()
	{
		if (object.ReferenceEquals(Resources.resourceManager, null))
		{
			ResourceManager manager = new ResourceManager(StringLookup.jf(529261277), typeof(Resources).Assembly);
			Resources.resourceManager = manager;
		}
		return Resources.resourceManager;
	}

	internal static CultureInfo GetCulture()
	{
		return Resources.resourceCulture;
	}

	/// <summary>
	/// Affects only lookups made after the call; objects already returned are not reloaded.
	/// </summary>
	internal static void SetCulture(CultureInfo culture)
	{
		Resources.resourceCulture = culture;
	}

	/// <summary>
	/// The same pattern is used by every bitmap getter: fetch the object under one key with the
	/// current culture, then cast it. A null result passes through the cast unchanged.
	/// </summary>
	internal static Bitmap GetBitmap1()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261190), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap2()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261192), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap3()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261215), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap4()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261228), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap5()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261234), Resources.resourceCulture);
		return (Bitmap)obj;
	}

	/// <summary>
	/// Unlike its neighbours, this getter casts to Icon, so the resource under this key must be an
	/// icon.
	/// </summary>
	internal static Icon GetIcon()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261895), Resources.resourceCulture);
		return (Icon)obj;
	}
	
	internal static Bitmap GetBitmap6()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261896), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap7()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261918), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap8()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529256552), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap9()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529256543), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap10()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261933), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap11()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529256892), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap12()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529256864), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap13()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529256525), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap14()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529256854), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap15()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529258850), Resources.resourceCulture);
		return (Bitmap)obj;
	}

	/// <summary>
	/// GetString returns null for a missing key. If the resource exists but is not a string, it
	/// throws InvalidOperationException instead.
	/// </summary>
	internal static string GetString2()
	{
		return Resources.ResourceManagerInstance().GetString(StringLookup.jf(529261945), Resources.resourceCulture);
	}

	internal static Bitmap GetBitmap16()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261836), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap17()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261854), Resources.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap18()
	{
		object obj = Resources.ResourceManagerInstance().GetObject(StringLookup.jf(529261876), Resources.resourceCulture);
		return (Bitmap)obj;
	}
}
