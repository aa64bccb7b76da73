/*
 * Holds tracing switches: a global flag, a cache flag, one flag per component index and a
 * trace-file string. The constructor takes its own copy of the component flags, after which
 * setComponentTracing changes single entries with a range check, while the other setters and
 * getters read and write the fields directly. For .NET serialization, GetObjectData and the
 * protected SerializationInfo constructor hand the whole object to the ikvm.runtime Serialization
 * helpers to write and read.
 */
using System;
using java.util;
using java.lang;
using java.io;
using devmgr;
using IKVM.Attributes;
using Runtime = IKVM.Runtime;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.trace {
    [SourceFile("trace/TraceConfiguration.java")]
    [Implements(new string[] {"java.io.Serializable"})]
    [System.Serializable]
    public class TraceConfiguration : java.lang.Object, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        
        /// <summary>true if tracing is going to happen</summary>
        private bool m_GlobalTracing = true;
        
        
        // Off until setCacheTracing turns it on, because no constructor sets it.
        private bool m_CacheTracing = false;
        
        /// <summary>This array correlates to the components listed in TraceConstants</summary>
        private bool[] m_ComponentTracing = null;
        
        // Null by default, then set by the constructor and setTraceFile, neither of which checks
        // for null.
        private string m_TraceFile = null;
        
        protected internal TraceConfiguration(bool b, bool[] barr, string str)
        {
            int a = (b) ? (1) : (0);
            TraceConfiguration c = this;
            m_GlobalTracing = (a != 0);
            // Copies barr element by element so later changes to the caller's array do not reach
            // this object; barr must not be null, since its Length is read.
            m_ComponentTracing = new bool[barr.Length];
            int d = 0;
            while (d < barr.Length)
            {
                m_ComponentTracing[d] = barr[d];
                d++;
            }
            m_TraceFile = str;
        }

        public virtual void setCacheTracing(bool b)
        {
            int a = (b) ? (1) : (0);
            m_CacheTracing = (a != 0);
        }
        
        public virtual bool isCacheTracing()
        {
            return m_CacheTracing;
        }

        public virtual bool getGlobalTracing()
        {
            return m_GlobalTracing;
        }
        
        public virtual string getTraceFile()
        {
            return m_TraceFile;
        }

        // Returns the stored array itself, not a copy, so writes through it change this
        // configuration without the range check in setComponentTracing.
        public virtual bool[] getComponentTracing()
        {
            return m_ComponentTracing;
        }


        public virtual void setGlobalTracing(bool b)
        {
            int a = (b) ? (1) : (0);
            m_GlobalTracing = (a != 0);
        }
        
        [Throws(new string[] {"java.lang.IllegalArgumentException"})]
        public virtual void setComponentTracing(int i, bool b)
        {
            int a = (b) ? (1) : (0);
            // Valid indexes run from 0 to length minus one: with 112 flags, 111 is accepted, while
            // 112 or -1 throws before anything is stored.
            if ((i >= m_ComponentTracing.Length) || (i < 0))
            {
                throw new java.lang.IllegalArgumentException();
            }
            m_ComponentTracing[i] = (a != 0);
        }


        public virtual void setTraceFile(string str)
        {
            m_TraceFile = str;
        }

        [HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
        {
            Serialization.writeObject(this, a);
        }

        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected TraceConfiguration(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
        {
            Serialization.readObject(this, a);
        }
    }
}
