// Stand-in for the Java class library: java.util.TimeZone over System.TimeZoneInfo.
namespace java.util
{
	public class TimeZone : java.lang.Object
	{
		internal readonly System.TimeZoneInfo zone;

		private TimeZone(System.TimeZoneInfo zone) => this.zone = zone;

		public static TimeZone getDefault() => new TimeZone(System.TimeZoneInfo.Local);

		/// <summary>The zone of that id; "GMT", "UTC" and ids not known give GMT, as in Java.</summary>
		public static TimeZone getTimeZone(string id)
		{
			if (id != "GMT" && id != "UTC" && System.TimeZoneInfo.TryFindSystemTimeZoneById(id, out System.TimeZoneInfo z))
				return new TimeZone(z);
			return new TimeZone(System.TimeZoneInfo.Utc);
		}
	}
}
