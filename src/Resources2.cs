using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

/// <summary>
/// Typed access to images, an icon and a string kept in the assembly's embedded resources.
/// </summary>
[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class Resources2
{
	/// <summary>
	/// Created on first use and then shared. The null check is unlocked, so two threads on first
	/// use can each build one, and the last one assigned is kept.
	/// </summary>
	private static ResourceManager resourceManager;

	/// <summary>
	/// Stays null until SetCulture is called. Lookups with a null culture use the current UI
	/// culture.
	/// </summary>
	private static CultureInfo resourceCulture;
	
	internal Resources2()
	{
	}
	
	internal static ResourceManager ResourceManagerInstance()
	{
		if (object.ReferenceEquals(Resources2.resourceManager, null))
		{
			// The base name tells ResourceManager which embedded resource set to read from this
			// assembly.
			ResourceManager manager = new ResourceManager(StringLookup.jf(529261277), typeof(Resources2).Assembly);
			Resources2.resourceManager = manager;
		}
		return Resources2.resourceManager;
	}

	internal static CultureInfo GetCulture()
	{
		return Resources2.resourceCulture;
	}

	/// <summary>
	/// Changes the culture for every later getter call in the process, because this field is
	/// static.
	/// </summary>
	internal static void SetCulture(CultureInfo culture)
	{
		Resources2.resourceCulture = culture;
	}

	internal static Bitmap GetBitmap1()
	{
		// Each getter does a fresh lookup and cast. A missing name gives null, while an entry of
		// another type throws InvalidCastException.
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261190), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap2()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261192), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap3()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261215), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap4()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261228), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap5()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261234), Resources2.resourceCulture);
		return (Bitmap)obj;
	}

	internal static Icon GetIcon()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261895), Resources2.resourceCulture);
		return (Icon)obj;
	}
	
	internal static Bitmap GetBitmap6()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261896), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap7()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261918), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap8()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529256552), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap9()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529256543), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap10()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261933), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap11()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529256892), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap12()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529256864), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap13()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529256525), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap14()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529256854), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap15()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529258850), Resources2.resourceCulture);
		return (Bitmap)obj;
	}

	internal static string GetString2()
	{
		// Text entries come back through GetString, which throws if the entry is not a string.
		return Resources2.ResourceManagerInstance().GetString(StringLookup.jf(529261945), Resources2.resourceCulture);
	}

	internal static Bitmap GetBitmap16()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261836), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap17()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261854), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
	
	internal static Bitmap GetBitmap18()
	{
		object obj = Resources2.ResourceManagerInstance().GetObject(StringLookup.jf(529261876), Resources2.resourceCulture);
		return (Bitmap)obj;
	}
}
