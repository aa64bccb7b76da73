using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    
    /// <summary>
    /// Reference to a cluster; adds no fields of its own, so its state and wire form are entirely
    /// those of SYMbolRef.
    /// </summary>
    [Serializable()]
	public class ClusterRef : SYMbolRef
	{
		private const long serialVersionUID = 1L;
		
		public ClusterRef() : base()
		{
		}
		
		public ClusterRef(ClusterRef cr) : base((SYMbolRef) cr)
		{
		}
		#region ISerializable Members
		/// <summary>
		/// Used to deserialize the object
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected ClusterRef(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
				
	}
}
