/*
 * Defines string keys whose values are exactly their own names, so renaming a constant also
 * changes the key string it yields. HELP, CLOSE, YES, NO, APPLY, BACK, NEXT and FINISH each have a
 * _MNEMONIC partner key. OK, CANCEL, START and STOP have none.
 */
using IKVM.Attributes;
using ikvm.@internal;


namespace devmgr.versioned.shared
{
	[SourceFile(null)]
	public interface ResourceConstants
	{
		public const string OK = "OK";

		public const string CANCEL = "CANCEL";

		public const string HELP = "HELP";

		public const string HELP_MNEMONIC = "HELP_MNEMONIC";

		public const string CLOSE = "CLOSE";

		public const string CLOSE_MNEMONIC = "CLOSE_MNEMONIC";

		public const string YES = "YES";

		public const string YES_MNEMONIC = "YES_MNEMONIC";

		public const string NO = "NO";

		public const string NO_MNEMONIC = "NO_MNEMONIC";

		public const string APPLY = "APPLY";

		public const string APPLY_MNEMONIC = "APPLY_MNEMONIC";

		public const string BACK = "BACK";

		public const string BACK_MNEMONIC = "BACK_MNEMONIC";

		public const string NEXT = "NEXT";

		public const string NEXT_MNEMONIC = "NEXT_MNEMONIC";

		public const string FINISH = "FINISH";

		public const string FINISH_MNEMONIC = "FINISH_MNEMONIC";

		public const string START = "START";

		public const string STOP = "STOP";

		/// <summary>
		/// Despite its name, this is a key string like the rest, not a numeric limit. Any number
		/// has to come from wherever the key is resolved.
		/// </summary>
		public const string MAX_TIME_OFFSET_FOR_SYNCH = "MAX_TIME_OFFSET_FOR_SYNCH";

		public const string ICON_VOLUME_READ_ONLY = "ICON_VOLUME_READ_ONLY";

		public const string CHART_VALUE_UNIT_SEPERATOR = "CHART_VALUE_UNIT_SEPERATOR";

		/// <summary>
		/// These three keys pair with the count keys below. VOLUME_GROUPS_AND_VOLUMES is the only
		/// one with its own mnemonic key.
		/// </summary>
		public const string TITLE_VOLUME_GROUPS = "TITLE_VOLUME_GROUPS";

		public const string VOLUME_GROUPS_AND_VOLUMES = "VOLUME_GROUPS_AND_VOLUMES";

		public const string VOLUME_GROUPS_NUMBER = "VOLUME_GROUPS_NUMBER";

		public const string VOLUME_NUMBER = "VOLUME_NUMBER";

		public const string VOLUME_GROUPS_AND_VOLUMES_MNEMONIC = "VOLUME_GROUPS_AND_VOLUMES_MNEMONIC";

		public const string TITLE_REFRESH_ERROR = "TITLE_REFRESH_ERROR";

		public const string TEXT_REFRESH_ERROR_CACHED = "TEXT_REFRESH_ERROR_CACHED";

		/// <summary>
		/// Drive icon keys follow ICON_DRIVE_&lt;role&gt;_&lt;condition&gt;, with conditions
		/// FAILED, NEEDS_ATTENTION and OPTIMAL. The hot-spare role splits into INUSE and STDBY.
		/// </summary>
		public const string ICON_DRIVE_ASSIGNED_FAILED = "ICON_DRIVE_ASSIGNED_FAILED";

		public const string ICON_DRIVE_ASSIGNED_NEEDS_ATTENTION = "ICON_DRIVE_ASSIGNED_NEEDS_ATTENTION";

		public const string ICON_DRIVE_ASSIGNED_OPTIMAL = "ICON_DRIVE_ASSIGNED_OPTIMAL";

		public const string ICON_DRIVE_HOT_SPARE_INUSE_FAILED = "ICON_DRIVE_HOT_SPARE_INUSE_FAILED";

		public const string ICON_DRIVE_HOT_SPARE_INUSE_NEEDS_ATTENTION = "ICON_DRIVE_HOT_SPARE_INUSE_NEEDS_ATTENTION";

		public const string ICON_DRIVE_HOT_SPARE_INUSE_OPTIMAL = "ICON_DRIVE_HOT_SPARE_INUSE_OPTIMAL";

		public const string ICON_DRIVE_HOT_SPARE_STDBY_FAILED = "ICON_DRIVE_HOT_SPARE_STDBY_FAILED";

		public const string ICON_DRIVE_HOT_SPARE_STDBY_NEEDS_ATTENTION = "ICON_DRIVE_HOT_SPARE_STDBY_NEEDS_ATTENTION";

		public const string ICON_DRIVE_HOT_SPARE_STDBY_OPTIMAL = "ICON_DRIVE_HOT_SPARE_STDBY_OPTIMAL";

		/// <summary>
		/// ICON_DRIVE_REPLACED is the only drive icon key with no condition suffix.
		/// </summary>
		public const string ICON_DRIVE_REPLACED = "ICON_DRIVE_REPLACED";

		public const string ICON_DRIVE_UNASSIGNED_FAILED = "ICON_DRIVE_UNASSIGNED_FAILED";

		public const string ICON_DRIVE_UNASSIGNED_NEEDS_ATTENTION = "ICON_DRIVE_UNASSIGNED_NEEDS_ATTENTION";

		/// <summary>
		/// This key breaks the pattern above by putting OPTIMAL before DRIVE. A name assembled as
		/// ICON_DRIVE_UNASSIGNED_OPTIMAL would not match it.
		/// </summary>
		public const string ICON_UNASSIGNED_OPTIMAL_DRIVE = "ICON_UNASSIGNED_OPTIMAL_DRIVE";
	}
}
