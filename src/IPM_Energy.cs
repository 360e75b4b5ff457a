/*
 * Holds a version number, several UInt32 and UInt64 counters and eight single-byte values, and
 * moves them to and from an Archive. ArchiveRead consumes all fifteen fields in declaration order.
 * ArchiveWrite emits the version and the six numeric fields after it.
 */
using System;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    public class IPM_Energy
    {
        public UInt32 m_DataVersion;
        public UInt32 m_Permanent;
        public UInt64 m_StartTicks;
        public UInt64 m_PayedTicks;
        public UInt32 m_FreeUnits;
        public UInt64 m_PayedUnits;
        public UInt64 m_odometer;
        public Byte m_PID0;
        public Byte m_PID1;
        public Byte m_PID2;
        public Byte m_PID3;
        public Byte m_PID4;
        public Byte m_PID5;
        public Byte m_PID6;
        public Byte m_PID7;

        /// <summary>
        /// Only the version is set here; every other field starts at zero.
        /// </summary>
        public IPM_Energy()
        {
            m_DataVersion = 1;
        }
        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out this.m_DataVersion);
            ar.Read(out this.m_Permanent);
            ar.Read(out this.m_StartTicks);
            ar.Read(out this.m_PayedTicks);
            ar.Read(out this.m_FreeUnits);
            ar.Read(out this.m_PayedUnits);
            ar.Read(out this.m_odometer);
            ar.Read(out this.m_PID0);
            ar.Read(out this.m_PID1);
            ar.Read(out this.m_PID2);
            ar.Read(out this.m_PID3);
            ar.Read(out this.m_PID4);
            ar.Read(out this.m_PID5);
            ar.Read(out this.m_PID6);
            ar.Read(out this.m_PID7);
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            // The version is forced to 1 before writing, whatever value ArchiveRead loaded.
            this.m_DataVersion = 1;
            ar.Write(this.m_DataVersion);
            ar.Write(this.m_Permanent);
            ar.Write(this.m_StartTicks);
            ar.Write(this.m_PayedTicks);
            ar.Write(this.m_FreeUnits);
            ar.Write(this.m_PayedUnits);
            ar.Write(this.m_odometer);
        }
         /// <summary>
         /// Returns a fixed 60 (7 × 8 + 4) regardless of the field values.
         /// </summary>
         public int GetSize()
        {
            return 8 * 7 + 4;
        }
    }
}
