namespace devmgr.shared
{
	/// <summary>
	/// An event that a monitor passes to each registered IndicationListener.
	/// </summary>
	[System.Serializable]
	public class IndicationEvent : java.util.EventObject
	{
		public IndicationEvent(object source)
			: base(source)
		{
		}
	}
}
