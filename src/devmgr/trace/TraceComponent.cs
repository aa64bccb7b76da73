/*
 * Holds the identity of one traceable component: numeric ID, tag, display name, core asset name
 * and a trace path built from them. Components sort and print by display name, and .NET
 * serialization is routed through IKVM's Java serialization helpers.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using Serialization = ikvm.@internal.Serialization;

namespace devmgr.trace
{

	/**
	* Creates a unique manager component.  Its attributes are the component
	* ID, tag, name and core asset name.
	*/
    [Serializable]
	public class TraceComponent : java.lang.Object, java.io.Serializable.__Interface, ISerializable
	{
		private int m_ComponentID;
		private string m_ComponentTag;
		private string m_ComponentName;
		private string m_CoreAssetName;
		private string m_TracePath;
		
		protected internal TraceComponent(int i, string str1, string str2, string str3)
		{
			m_ComponentID = 0;
			m_ComponentTag = null;
			m_ComponentName = null;
			m_ComponentID = i;
			m_ComponentTag = str1;
			m_ComponentName = str2;
			
			if (str3 != null)
			{
				m_CoreAssetName = str3;
			}
			else
			{
				// The fallback name affects only m_CoreAssetName; the trace path below still uses
				// the raw argument.
				m_CoreAssetName = Resource.getString("OTHER_CORE_ASSET");
			}
			// For ID 5 and core asset "disk" the path is devmgr.disk.5; a null core asset gives
			// devmgr.null.5, because Java's StringBuilder appends null as that text.
			m_TracePath = new java.lang.StringBuilder().append("devmgr.").append(str3).append(".").append(i).toString();
		}

		public virtual string getTracePath()
		{
			return m_TracePath;
		}

		public virtual string getCoreAssetName()
		{
			return m_CoreAssetName;
		}

		public virtual string getComponentTag()
		{
			return m_ComponentTag;
		}

		public virtual string getComponentName()
		{
			return m_ComponentName;
		}

		public virtual int getComponentID()
		{
			return m_ComponentID;
		}

		public override string toString()
		{
			return m_ComponentName;
		}
		
		/// <summary>
		/// Ordering uses only the component names, so two components with different IDs but equal
		/// names compare as 0.
		/// </summary>
		public virtual int compareTo(TraceComponent tc)
		{
			return java.lang.String.instancehelper_compareTo(m_ComponentName, tc.getComponentName());
		}
		
		/// <summary>
		/// The trace path was fixed at construction and is not rebuilt here.
		/// </summary>
		public virtual void setCoreAssetName(string str)
		{
			m_CoreAssetName = str;
		}
		
		/// <summary>
		/// Wraps the reference in the Serializable value type so a component can be passed where
		/// that Java interface type is expected.
		/// </summary>
		public static implicit operator java.io.Serializable(TraceComponent a)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = (object)a;
			return serializable;
		}
		
		/// <summary>
		/// Hands .NET serialization to IKVM's Java object writer; the explicit interface member
		/// below forwards here, so subclasses can override this one.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b) {
			Serialization.writeObject(this, a);
		}
		
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1) {
			GetObjectData(p0, p1);
		}
		
		/// <summary>
		/// Deserialization constructor that restores the fields through IKVM's Java object reader.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected TraceComponent(SerializationInfo a, StreamingContext b) {
			Serialization.readObject(this, a);
		}
	}
}
