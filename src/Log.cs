/*
 * Keeps a daily text log in a LOG folder under the current directory, one file per day named from
 * the day, month and year. WriteLog stamps each message with the time to the millisecond and
 * appends it as a line; Open_Log shows the day's file in Notepad and Delete_Log removes it. Each
 * method rebuilds the file name from the clock on every call, so all three act on the file of the
 * day they run in, and each creates the LOG folder when it is absent.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Super882
{
    public class Log
    {
        public Log()
        {
        }

        public void Open_Log()
		{
            string filepath;
            int j_day, j_month, j_year, net_h, net_m, net_s, net_ms;
            string j_day_s, j_month_s, j_year_s, net_h_s, net_m_s, net_s_s, net_ms_s;
            j_day = System.DateTime.Now.Day;										// checking time
            j_day_s = j_day.ToString();
            if (j_day_s.Length == 1) j_day_s = "0" + j_day_s;

            j_month = System.DateTime.Now.Month;
            j_month_s = j_month.ToString();
            if (j_month_s.Length == 1) j_month_s = "0" + j_month_s;

            j_year = System.DateTime.Now.Year;
            j_year_s = j_year.ToString();

            // Day and month are padded to two digits and the year is used as is, so day 5 and
            // month 3 give "super882LOG-0503" followed by the four-digit year and ".log";
            // Delete_Log and WriteLog build the same name.
            filepath = "super882LOG-" + j_day_s + j_month_s + j_year_s + ".log";			//making path

            net_h = System.DateTime.Now.Hour;
            net_h_s = net_h.ToString();
            net_m = System.DateTime.Now.Minute;
            net_m_s = net_m.ToString();
            net_s = System.DateTime.Now.Second;
            net_s_s = net_s.ToString();
            net_ms = System.DateTime.Now.Millisecond;
            net_ms_s = net_ms.ToString();

            if (net_h_s.Length == 1) net_h_s = "0" + net_h_s;
            if (net_m_s.Length == 1) net_m_s = "0" + net_m_s;
            if (net_s_s.Length == 1) net_s_s = "0" + net_s_s;
            if (net_ms_s.Length == 1) net_ms_s = "0" + net_ms_s;

			try 
			{
                if (!System.IO.Directory.Exists("LOG"))
                    System.IO.Directory.CreateDirectory("LOG");

                // Opening the reader is the existence check: a missing file throws from the
                // constructor and goes to the catch, so Notepad is started only once the file has
                // opened. The true argument lets the reader detect the encoding from a byte order
                // mark.
                using (StreamReader Log_Read = new System.IO.StreamReader("LOG\\" + filepath, true))
                {
                    System.Diagnostics.Process.Start("Notepad", "LOG\\" + filepath);
                    Log_Read.ReadToEnd();
                }
			}

			catch
			{
				// The same message covers every exception in the block, including a failure to
				// create the folder or to start Notepad.
				MessageBox.Show ("no File!", "Info",  MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		public void Delete_Log()
		{
            string filepath;
            int j_day, j_month, j_year;
            string j_day_s, j_month_s, j_year_s;
            j_day = System.DateTime.Now.Day;										// checking time
            j_day_s = j_day.ToString();
            if (j_day_s.Length == 1) j_day_s = "0" + j_day_s;

            j_month = System.DateTime.Now.Month;
            j_month_s = j_month.ToString();
            if (j_month_s.Length == 1) j_month_s = "0" + j_month_s;

            j_year = System.DateTime.Now.Year;
            j_year_s = j_year.ToString();

            filepath = "super882LOG-" + j_day_s + j_month_s + j_year_s + ".log";			//making path

			try 
			{
                // The LOG folder is created if needed; any failure, including a missing file or an
                // error from the delete call, ends in the same "no File!" message.
                if (!System.IO.Directory.Exists("LOG"))
                    System.IO.Directory.CreateDirectory("LOG");

                // A forward slash, which Mono's File.Exists and File.Delete also take; they map no
                // backslash.
                if (!System.IO.File.Exists("LOG/" + filepath))
                    throw new FileNotFoundException();
                System.IO.File.Delete("LOG/" + filepath);
                MessageBox.Show("File " + filepath + " deleted.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			catch
			{
                MessageBox.Show("no File!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Appends one time-stamped line to today's file and returns nothing; the caller never
		/// learns whether the write succeeded.
		/// </summary>
		public void WriteLog(String str)
		{
            string filepath = "";
            int j_day, j_month, j_year, net_h, net_m, net_s, net_ms;
            string j_day_s, j_month_s, j_year_s, net_h_s, net_m_s, net_s_s, net_ms_s;
            j_day = System.DateTime.Now.Day;										// checking time
            j_day_s = j_day.ToString();
            if (j_day_s.Length == 1) j_day_s = "0" + j_day_s;

            j_month = System.DateTime.Now.Month;
            j_month_s = j_month.ToString();
            if (j_month_s.Length == 1) j_month_s = "0" + j_month_s;

            j_year = System.DateTime.Now.Year;
            j_year_s = j_year.ToString();

            filepath = "super882LOG-" + j_day_s + j_month_s + j_year_s + ".log";			//making path

            net_h = System.DateTime.Now.Hour;
            net_h_s = net_h.ToString();
            net_m = System.DateTime.Now.Minute;
            net_m_s = net_m.ToString();
            net_s = System.DateTime.Now.Second;
            net_s_s = net_s.ToString();
            net_ms = System.DateTime.Now.Millisecond;
            net_ms_s = net_ms.ToString();

			if (net_h_s.Length == 1) net_h_s = "0" + net_h_s;
			if (net_m_s.Length == 1) net_m_s = "0" + net_m_s;
			if (net_s_s.Length == 1) net_s_s = "0" + net_s_s;
			// Milliseconds are padded to three digits: 7 becomes "007" and skips the next check
			// because its length is then 3, 45 becomes "045", and 123 is left as it is.
			if (net_ms_s.Length == 1) net_ms_s = "00" + net_ms_s;
			if (net_ms_s.Length == 2) net_ms_s = "0" + net_ms_s;

			// Hours, minutes and seconds are two digits, so 9 h 5 min 3 s 7 ms gives
			// "[09:05:03:007] " before the message.
			str = "["+ net_h_s + ":" + net_m_s + ":" + net_s_s + ":" + net_ms_s + "] " + str;

			// Any exception from creating the folder or writing is swallowed by the empty catch
			// below.
			try 
			{
                if (!System.IO.Directory.Exists("LOG"))
                    System.IO.Directory.CreateDirectory("LOG");

                // The true argument appends, creating the file if it is missing; the using block
                // closes the file after each line, so nothing stays open between calls.
                using (StreamWriter fw = new StreamWriter("LOG\\" + filepath, true))	//opening file with path and Writeable
                {
                    fw.WriteLine(str);
                }
			}
			catch
			{
			}
		}
    }
}
