// Stand-in for the Java class library: the java.security exceptions the code throws and catches.
using System.Runtime.Serialization;

namespace java.security
{
	[System.Serializable]
	public class GeneralSecurityException : java.lang.Exception
	{
		/// <summary>
		/// Only a message can be passed here, unlike Java's class, which also has constructors
		/// taking a cause.
		/// </summary>
		public GeneralSecurityException(string message) : base(message) { }
		protected GeneralSecurityException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[System.Serializable]
	public class NoSuchAlgorithmException : GeneralSecurityException
	{
		public NoSuchAlgorithmException(string message) : base(message) { }
		protected NoSuchAlgorithmException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[System.Serializable]
	public class InvalidParameterException : java.lang.IllegalArgumentException
	{
		public InvalidParameterException(string message) : base(message) { }
		protected InvalidParameterException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
