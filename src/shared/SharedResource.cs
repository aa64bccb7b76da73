/*
 * Looks up text, single characters and icons in the string bundle named by BUNDLE_NAME. Each
 * request is passed to BaseResource along with the bundle name and, for icons, an image directory.
 * The static constructor fixes that directory once, from this class and the relative IMAGE_PATH,
 * so every getIcon call shares FULL_IMAGE_PATH. The other string constants are keys that callers
 * pass to getString or getChar.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.shared
{
	[SourceFile((string) null)]
	[System.Obsolete]
	public class SharedResource : BaseResource
    {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string FULL_IMAGE_PATH;
        /// <summary>
        /// Same text as the private BUNDLE_NAME, exposed so callers can name the bundle themselves.
        /// </summary>
        public const string RESOURCE_FILE = "devmgr/versioned/shared/SharedStrings";
        private const string BUNDLE_NAME = "devmgr/versioned/shared/SharedStrings";
        private const string IMAGE_PATH = "../sam/images/";
        internal const string PORTLET_ACCESSIBLE_NAME = "PORTLET_ACCESSIBLE_NAME";
        public const string VIEW_NEXT_STEPS = "VIEW_NEXT_STEPS";
        public const string CONFIRM_SNAPSHOT_MAPPING_TITLE = "CONFIRM_SNAPSHOT_MAPPING_TITLE";
        public const string CONFIRM_SNAPSHOT_MAPPING_TEXT = "CONFIRM_SNAPSHOT_MAPPING_TEXT";
        public const string INVALID_IP_TITLE = "INVALID_IP_TITLE";
        public const string IPV4_PARSE_ERROR = "IPV4_PARSE_ERROR";
        public const string IPV6_PARSE_ERROR = "IPV6_PARSE_ERROR";
        public const string IPV4_FIELD_SEPARATOR = "IPV4_FIELD_SEPARATOR";
        public const string IPV6_FIELD_SEPARATOR = "IPV6_FIELD_SEPARATOR";
        public const string TITLE_SEPARATOR = "TITLE_SEPARATOR";

        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void dg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SharedResource()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Obsolete]
        public static javax.swing.ImageIcon getIcon(java.lang.Class c, string str)
        {
            // Resolves the icon against the caller-supplied class c rather than SharedResource;
            // the one-argument overload passes SharedResource itself.
            return BaseResource.getIcon(c, str, BUNDLE_NAME, FULL_IMAGE_PATH);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static javax.swing.ImageIcon getIcon(string str)
        {
            return BaseResource.getIcon(ikvm.@internal.ClassLiteral<SharedResource>.Value, str, BUNDLE_NAME, FULL_IMAGE_PATH);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getString(string str)
        {
            return BaseResource.getString(str, BUNDLE_NAME);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static char getChar(string str)
        {
            // Goes through getCharacter, so the bundle entry for the key str comes back as a
            // single char rather than a string.
            return BaseResource.getCharacter(str, BUNDLE_NAME);
        }

        /// <summary>
        /// Runs before any static member is used, so FULL_IMAGE_PATH is set by the time either
        /// getIcon overload reads it.
        /// </summary>
        static SharedResource()
        {
            BaseResource.at();
            // BaseResource.at() is called first, and the path is resolved only after it returns.
            FULL_IMAGE_PATH = BaseResource.getImagePath(ikvm.@internal.ClassLiteral<SharedResource>.Value, IMAGE_PATH);
        }
    }
}
