/*
 * Holds one probe record as plain data: an integer Id and the strings Date, Time, Probename,
 * Probetype, Temp and Humi, each property reading and writing its own private backing field with
 * no checks. Datetime is the exception, computed from Date and Time on every read.
 */
namespace DataTest.Model
{
    public class ProbeInfo
    {
        /// <summary>
        /// Stored and returned unchanged; no uniqueness or range is checked, and an unset Id reads
        /// as 0.
        /// </summary>
        public int Id
        {
            get { return this.m_Id; }
            set { this.m_Id = value; }
        }

        public string Date
        {
            get { return this.m_Date; }
            set { this.m_Date = value; }
        }

        public string Time
        {
            get { return this.m_Time; }
            set { this.m_Time = value; }
        }

        public string Datetime
        {
            // Always built from Date and Time joined by "T", so a value assigned to this
            // property is stored in m_Datetime but never returned.
            get { return this.Date + "T" + this.Time; }
            set { this.m_Datetime = value; }
        }

        public string Probename
        {
            get { return this.m_Probename; }
            set { this.m_Probename = value; }
        }

        public string Probetype
        {
            get { return this.m_Probetype; }
            set { this.m_Probetype = value; }
        }

        /// <summary>
        /// Kept as text, so any string, including null, is accepted and returned as is.
        /// </summary>
        public string Temp
        {
            get { return this.m_Temp; }
            set { this.m_Temp = value; }
        }

        public string Humi
        {
            get { return this.m_Humi; }
            set { this.m_Humi = value; }
        }

        private int m_Id;
        private string m_Date;
        private string m_Time;
        private string m_Datetime;
        private string m_Probename;
        private string m_Probetype;
        private string m_Temp;
        private string m_Humi;
    }
}
