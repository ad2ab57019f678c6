using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal sealed class ImageResources {
	private static ResourceManager resourceManager;
	private static CultureInfo resourceCulture;

	internal ImageResources() {
	}

	internal static ResourceManager GetResourceManager() {
		if(object.ReferenceEquals(resourceManager, null)) {
			ResourceManager manager = new ResourceManager(StringResolver.GetString(-1066111459), typeof(ImageResources).Assembly);
			resourceManager = manager;
		}

		return resourceManager;
	}

	internal static CultureInfo GetCulture() {
		return resourceCulture;
	}

	internal static void SetCulture(CultureInfo culture) {
		resourceCulture = culture;
	}

	internal static Bitmap GetBitmap1() {
		object image = GetResourceManager().GetObject(StringResolver.GetString(-1066111440), resourceCulture);
		return (Bitmap)image;
	}

	internal static Bitmap GetBitmap2() {
		object image = GetResourceManager().GetObject(StringResolver.GetString(-1066111442), resourceCulture);
		return (Bitmap)image;
	}

	internal static Bitmap GetBitmap3() {
		object image = GetResourceManager().GetObject(StringResolver.GetString(-1066111013), resourceCulture);
		return (Bitmap)image;
	}

	internal static Bitmap GetBitmap4() {
		object image = GetResourceManager().GetObject(StringResolver.GetString(-1066111020), resourceCulture);
		return (Bitmap)image;
	}

	internal static Bitmap GetBitmap5() {
		object image = GetResourceManager().GetObject(StringResolver.GetString(-1066111039), resourceCulture);
		return (Bitmap)image;
	}

	internal static Bitmap GetBitmap6() {
		object image = GetResourceManager().GetObject(StringResolver.GetString(-1066110990), resourceCulture);
		return (Bitmap)image;
	}

	internal static Bitmap GetBitmap7() {
		object image = GetResourceManager().GetObject(StringResolver.GetString(-1066110999), resourceCulture);
		return (Bitmap)image;
	}
}
