/*
 * Looks up strings, characters, icons and icon URLs for the trace package by handing each request
 * to the shared resource base classes together with the bundle name devmgr/trace/TraceStrings. The
 * static constructor runs once, before any member is used. It first calls SharedBaseResource.aw()
 * and then sets FULL_IMAGE_PATH, which every icon method passes on. All members are static and the
 * constructor is private, so callers use calls such as Resource.getString(key).
 */
using System;
namespace devmgr.trace
{
	[global::IKVM.Attributes.SourceFile("B:\\Deploy\\Support\\SJava\\support\\classes\\devmgr\\trace\\Resource.java")]
	internal sealed class Resource : devmgr.shared.SharedBaseResource
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static string FULL_IMAGE_PATH;
		/// <summary>
		/// Each lookup below passes this bundle name as a literal, so editing this constant alone
		/// changes none of them.
		/// </summary>
		private const string BUNDLE_NAME = "devmgr/trace/TraceStrings";
		private const string IMAGE_PATH = "";
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ba()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static new string getString(string key)
		{
			// Hands the key to SharedBaseResource together with this package's bundle name.
			return devmgr.shared.SharedBaseResource.getString(key, "devmgr/trace/TraceStrings");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Resource()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static new javax.swing.ImageIcon getIcon(string key)
		{
			// Gives SharedBaseResource this class, the key, the bundle name and the computed image
			// path.
			return devmgr.shared.SharedBaseResource.getIcon(global::ikvm.@internal.ClassLiteral<devmgr.trace.Resource>.Value, key, "devmgr/trace/TraceStrings", devmgr.trace.Resource.FULL_IMAGE_PATH);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static new java.net.URL getIconURL(string key)
		{
			// Unlike getIcon, this also passes Resource's superclass and BaseResource's global
			// resource name and global image path.
			return devmgr.versioned.shared.BaseResource.getIconURL(global::ikvm.@internal.ClassLiteral<devmgr.trace.Resource>.Value, key, "devmgr/trace/TraceStrings", devmgr.trace.Resource.FULL_IMAGE_PATH, global::ikvm.@internal.ClassLiteral<devmgr.trace.Resource>.Value.getSuperclass(), devmgr.versioned.shared.BaseResource.GLOBAL_RESOURCE_NAME, devmgr.versioned.shared.BaseResource.GLOBAL_IMAGE_PATH);
		}
		[Obsolete]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static new java.net.URL getIconURL(global::java.lang.Class clazz, string key)
		{
			// The caller's class replaces Resource as the first argument, but the superclass
			// argument is still Resource's superclass, not clazz's.
			return devmgr.versioned.shared.BaseResource.getIconURL(clazz, key, "devmgr/trace/TraceStrings", devmgr.trace.Resource.FULL_IMAGE_PATH, global::ikvm.@internal.ClassLiteral<devmgr.trace.Resource>.Value.getSuperclass(), devmgr.versioned.shared.BaseResource.GLOBAL_RESOURCE_NAME, devmgr.versioned.shared.BaseResource.GLOBAL_IMAGE_PATH);
		}
		[Obsolete]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static new javax.swing.ImageIcon getIcon(global::java.lang.Class clazz, string key)
		{
			return devmgr.shared.SharedBaseResource.getIcon(clazz, key, "devmgr/trace/TraceStrings", devmgr.trace.Resource.FULL_IMAGE_PATH);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static new char getChar(string key)
		{
			// Reads the key through SharedBaseResource.getCharacter with the same bundle name.
			return devmgr.shared.SharedBaseResource.getCharacter(key, "devmgr/trace/TraceStrings");
		}
		static Resource()
		{
			devmgr.shared.SharedBaseResource.aw();
			// Runs after aw(), and because it is in the static constructor, FULL_IMAGE_PATH is set
			// before any icon method can read it.
			devmgr.trace.Resource.FULL_IMAGE_PATH = devmgr.versioned.shared.BaseResource.getImagePath(global::ikvm.@internal.ClassLiteral<devmgr.trace.Resource>.Value, "");
		}
	}
}
