/*
 * Builds a printable event report: each data table row is formatted into a text line up front, and
 * the lines are then taken off a queue page by page or all at once. A page is the header, the
 * title and the header again, then the data lines, a closing header and, when a page length is
 * given, a running page number.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace Monitor1710C
{
    class PrintOut
    {
        int m_num = 0;        
        readonly Queue<string> lines = new Queue<string>();
        string m_title = "";
        string m_header = "";
        string m_format = "{0, 16:dd-MM-yyyy HH:mm:ss}     {1} {2,20} {3,10} {4}";
        string m_pg = "";
        string m_pg_frmt = "{0,79}";

        public PrintOut(DataTable dt, bool bren)
        {
            string svtip = bren ? ResourceReader.GetString("uRenH") : ResourceReader.GetString("uSvH");
            foreach (DataRow row in dt.Rows)
            {              
                // Lines are fixed here, so setting FormatStr later does not change them. ValueG is
                // divided by 100 unless bren is set, so 2550 becomes 25.5.
                lines.Enqueue(string.Format(m_format, row["dt"],row["PagerName"],row["EventName"],(float.Parse(row["ValueG"].ToString())/(bren?1:100)),svtip));
            }
            m_num = 0;
        }

        public string getPage(int nl)
        {

            string pg = m_header+"\n"+m_title+"\n"+m_header+"\n";
            // Five of the nl lines are kept for the three top lines, the closing header and the
            // page number, so nl = 60 gives at most 55 data lines; nl = 0 takes every remaining
            // line and leaves out the number.
            for (int i = 0; (nl == 0)||(i < nl - 5); i++)
            {
                if (this.Count == 0) break;
                pg = pg + GetLine() + "\n";                
            }

            pg = pg  + m_header + "\n";
            if (nl > 0)
            {
                pg += string.Format(PageTitleFormat, PageNumberTitle + (++m_num));
            }
            return pg;
            
        }

        public string strHeader 
        { 
            set { m_header = value; }
            get { return m_header; }
        }

        /// <summary>
        /// Removes the line, so each line is printed once; getPage checks Count first because
        /// Dequeue on an empty Queue throws.
        /// </summary>
        public string GetLine()
        {
            return lines.Dequeue();
        }

        public int Count
        {
            get
            {
                return lines.Count;
            }
        }

        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                m_title = value;
            }
        }

        public string FormatStr
        {
            get
            {
                return m_format;
            }
            set
            {
                m_format = value;
            }
        }

        public string PageNumberTitle
        {
            get
            {
                return m_pg;
            }
            set
            {
                m_pg = value;
            }            
        }

        public string PageTitleFormat
        {
            get {return m_pg_frmt; }
            set { m_pg_frmt = value; }
        }


        /// <summary>
        /// Joins the remaining lines without removing them from the queue.
        /// </summary>
        public string GetRest()
        {
            string str = "";
            foreach (string s in lines)
            {
                str = str + s+"\n";
            }
            return str;
        }

        public string GetTest()
        {
            
            string str = "";
            for (int i = 0; i < 150; i++)
            {
                str += "Test\n";
            }
            return str;
        }


    }
}
