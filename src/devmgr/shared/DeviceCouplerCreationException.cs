/*
 * Exception type with an optional message text, derived from java.lang.Exception so Java-side
 * callers see a checked exception.
 */
using System;

namespace devmgr.shared
{
    [Serializable()]
    public class DeviceCouplerCreationException : java.lang.Exception
    {
        //
        // This constructor is used by deserialization to
        // reconstitute the exception object after an
        // instance is serialized.
        //
        [global::IKVM.Attributes.HideFromJava]
        protected DeviceCouplerCreationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Leaves the message null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeviceCouplerCreationException()
        {
        }

        /// <summary>
        /// Passes str through as the exception's message.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeviceCouplerCreationException(string str) : base(str)
        {
        }
    }
}
