/*
 * Builds semicolon-separated configuration commands for a device on the serial port in
 * frmMain.serialPort1, and either sends them one at a time or collects them in a slot table. Each
 * setter formats an '@' keyword plus its fields. When the public IsSaveFile flag is set, most
 * setters store the line in a fixed slot of strSaveCmd and return true without using the port.
 * Otherwise the line goes to SetCmd, which appends a carriage return, reads one reply line and
 * succeeds when the reply's third field is "OK". The three ...U variants hex-encode their text
 * into bytes and send it through SetCmdByte instead, and a few actions (debug, mail test, PIN,
 * clearing records, outputs, fixed commands) have no save branch at all.
 */
using System;
using System.Text;
using System.IO.Ports;

namespace GPRS_Utility
{
    /// <summary>
    /// Holds no port of its own; its only state is IsSaveFile and the strSaveCmd buffer, both
    /// public, so a caller can switch modes between calls and read or reset the buffer directly.
    /// </summary>
    public class CLSSetting
    {
        /// <summary>
        /// Field separator used to build every outgoing command; it has to stay the same character
        /// as chrSplit, because replies are split on chrSplit and their third field is checked.
        /// </summary>
        private string strSplit = ";";
        /// <summary>
        /// Separator for splitting reply lines in SetCmd, SetCmdByte and setCPIN; a reply "x;y;OK"
        /// splits into three fields whose index 2 is "OK".
        /// </summary>
        private char chrSplit = ';';
        /// <summary>
        /// Terminator added after text commands by SetCmd and setCPIN; the lines kept in strSaveCmd
        /// do not carry it.
        /// </summary>
        private string strEnd = "\r";
        /// <summary>
        /// The same carriage return as strEnd, as a byte; it goes last in the hex-encoded byte
        /// commands that bypass SetCmd.
        /// </summary>
        private byte cEnd = 0x0D;

        /// <summary>
        /// When true, the configuration setters only record their command line and return true with
        /// a null report; the port is neither written nor read. The flag stays as left until the
        /// caller changes it.
        /// </summary>
        public bool IsSaveFile = false;
        /// <summary>
        /// Fixed slot table for saved command lines, one slot per setting or per setting and
        /// channel, e.g. slot 0 for the machine ID, 19 plus channel for counters, 130 plus channel
        /// for Modbus devices. A slot keeps its last value until overwritten, and settings never
        /// set stay null. A computed slot outside 0..349 throws IndexOutOfRangeException, which the
        /// save branches do not catch.
        /// </summary>
        public string[] strSaveCmd = new string[350];

        /// <summary>
        /// Sends one text command with its carriage return and blocks on a single reply line. The
        /// reply line is returned in strReport both on success and on a non-OK answer, so callers
        /// can show what the device said.
        /// </summary>
        private bool SetCmd(string strCmd, out string strReport)
        {
            try
            {
                // The terminator is appended here, so callers build commands without it.
                frmMain.serialPort1.Write(strCmd + strEnd);
                // ReadLine is bounded by the port's read timeout; a timeout throws and ends in the
                // catch below.
                strReport = frmMain.serialPort1.ReadLine();
                // Success needs at least three ';' fields with the third exactly "OK"; a shorter
                // reply throws IndexOutOfRangeException and lands in the catch.
                if (strReport.Split(chrSplit)[2] == "OK")
                {                    
                    return true;

                }
                else
                {                    
                    return false;
                }
            }catch(Exception ex){
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Byte-array twin of SetCmd for the hex-encoded description commands. Nothing is appended,
        /// so bCmd must already end with cEnd; reply checking and error handling match SetCmd.
        /// </summary>
        private bool SetCmdByte(byte[] bCmd, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write(bCmd, 0, bCmd.Length);
                strReport = frmMain.serialPort1.ReadLine();
                if (strReport.Split(chrSplit)[2] == "OK")
                {                    
                    return true;
                }
                else
                {                    
                    return false;
                }
            }
            catch (Exception ex)
            {
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Turns the device's debug output on or off. The reply is never checked for "OK", and
        /// strReport is null in every case; only the boolean shows whether an exception escaped.
        /// </summary>
        public bool set99Debug(uint iEnb, out string strReport)
        {
            try
            {
                // The enable value is written in decimal, e.g. "@DEBUG;1" or "@DEBUG;0".
                string strCmd = "@DEBUG" + strSplit + iEnb;
                frmMain.serialPort1.Write(strCmd + strEnd);
                // Switching off reads off the debug lines until the port falls silent: that read
                // timeout ends the loop. Any other read exception leaves through the catch and
                // returns false.
                if (iEnb == 0)
                {
                    try
                    {
                        while (true)
                        {
                            if (frmMain.serialPort1.ReadLine() == null) break;
                        }
                    }
                    catch (TimeoutException) { }
                }
                else
                {
                    // With debug on, the first line that arrives ends the wait. A timeout here has
                    // no inner catch, so it reaches the outer catch and the result is false.
                    while (true)
                    {
                        if (frmMain.serialPort1.ReadLine() != null) break;
                    }
                }
                

                strReport = null;
                return true;
            }
            catch
            {
                strReport = null;
                return false;
            }
        }

        public bool set99MailTest(uint iEnb, out string strReport)
        {
            string strCmd = "@TMAIL" + strSplit + iEnb;            
            if (SetCmd(strCmd, out strReport))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool set99MDevTimeout(uint iTimeout, out string strReport)
        {
            string strCmd = "@MTMOUT" + strSplit + iTimeout;
            if (SetCmd(strCmd, out strReport))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reports through an int rather than a bool: 1 when SetCmd succeeds, -1 for any failure.
        /// It never stores a save line.
        /// </summary>
        public int set98IsLoginFlag(int iFlag, out string strReport)
        {
            string strCmd = "@ISLOGIN" + strSplit + iFlag;
            if (SetCmd(strCmd, out strReport))
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        public bool set00MachineID(string mName, uint GroupID, uint DeviceID, out string strReport)
        {
            string strCmd = "@STAN" + strSplit + mName + strSplit + DeviceID;

            if (IsSaveFile)
            {
                strSaveCmd[0] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {                   
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set01SMSTime(string strYMD, string strHMS, uint iAdjRptTime, out string strReport)
        {
            string strCmd;
            // The adjust flag is sent only when it equals 1, giving "@TIME;ymd;hms;1"; any other
            // value drops the fourth field and yields "@TIME;ymd;hms". The date and time strings
            // pass through unchanged.
            if (iAdjRptTime == 1)
                strCmd = "@TIME" + strSplit + strYMD + strSplit + strHMS + strSplit + iAdjRptTime;
            else
                strCmd = "@TIME" + strSplit + strYMD + strSplit + strHMS;

            if (IsSaveFile)
            {
                strSaveCmd[1] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set02SIMNumber(string strSIMNum, out string strReport)
        {
            string strCmd = "@SIMNUM" + strSplit + strSIMNum;

            if (IsSaveFile)
            {
                strSaveCmd[2] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set03NewPassword(string strOldPwd, string strNewPwd, out string strReport)
        {
            string strCmd = "@PASS" + strSplit + strOldPwd + strSplit + strNewPwd;

            if (IsSaveFile)
            {
                strSaveCmd[3] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// RptAuthority arrives as a hex string and is rewritten into six '0'/'1' characters before
        /// the command is built. Convert.ToUInt32 throws on text that is not hex, and nothing here
        /// catches that.
        /// </summary>
        public bool set04PhoInfo(uint iNo, string strNum, string RptAuthority,out string strReport)
        {
            string strCmd;
            uint nRptAuth = Convert.ToUInt32(RptAuthority, 16);
            int index;
            RptAuthority = null;
            // Bits 0 to 5 are written low bit first, so the string reads in reverse of the usual
            // binary order, and higher bits are dropped. Example: "29" is 0x29 = 101001 in binary,
            // which becomes "100101".
            for (index = 0; index < 6; index++)
            {
                if ((nRptAuth & (1 << index)) != 0)
                    RptAuthority += "1";
                else
                    RptAuthority += "0";
            }
            
            // The entry number is glued to the keyword with no separator, e.g. iNo 2 gives
            // "@PHO2;number;100101".
            strCmd = "@PHO" + iNo.ToString() + strSplit + strNum + strSplit + RptAuthority;
            

            if (IsSaveFile)
            {
                // Phone entries occupy slot 4 plus iNo, so iNo 0 lands in slot 4 and iNo 3 in slot
                // 7.
                strSaveCmd[4 + (int)iNo] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set08GiftDiffNum(uint iCounterNum, uint iNum, uint iEnb, out string strReport)
        {
            // The counter number is appended directly to "@CTALM", e.g. counter 1, value 500,
            // enabled gives "@CTALM1;500;1"; saved lines go to slot 8 plus the counter number.
            string strCmd = "@CTALM" + iCounterNum + strSplit + iNum + strSplit + iEnb;


            if (IsSaveFile)
            {
                strSaveCmd[8 + (int)iCounterNum] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        public bool set09AutoReportDay(uint iDay, string strHMD, uint iEnb, out string strReport)
        {
            string strCmd = "@ADAY" + strSplit + iDay + strSplit + strHMD + strSplit + iEnb;


            if (IsSaveFile)
            {
                strSaveCmd[15] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        public bool set10Language(uint iLangID, out string strReport)
        {
            string strCmd = "@LANG" + strSplit + iLangID;


            if (IsSaveFile)
            {
                strSaveCmd[16] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set11OpenTime(string strTime, uint iEnb, out string strReport)
        {
            string strCmd = "@STR" + strSplit + strTime + strSplit + iEnb;


            if (IsSaveFile)
            {
                strSaveCmd[17] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set12BATAlert(uint iPercent, uint iEnb, out string strReport)
        {
            string strCmd = "@SETBAT" + strSplit + iPercent + strSplit + iEnb;

            if (IsSaveFile)
            {
                strSaveCmd[18] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }



        public bool set13Counters(uint iCh, ulong iVal, out string strReport)
        {
            string strCmd = "@CN" + iCh + strSplit + iVal;


            if (IsSaveFile)
            {
                strSaveCmd[19 + (int)iCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        public bool set19DIType(uint iCh, uint iVal, uint iIsDoEnb, uint iDOCh, uint iSec, uint iDIHoldSec, out string strReport)
        {
            string strCmd = "@DIS" + iCh + strSplit + iVal
                            + strSplit + iIsDoEnb + strSplit + iDOCh
                            + strSplit + iSec + strSplit + iDIHoldSec;


            if (IsSaveFile)
            {
                strSaveCmd[25 + (int)iCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }

        }

        public bool set29DIDescription(uint iCh, string strDescription, out string strReport)
        {
            string strCmd = "@DINE" + iCh + strSplit + strDescription;

         
            if (IsSaveFile)
            {
                strSaveCmd[35 + (int)iCh] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }

        }

        public bool set29DIDescriptionU(uint iCh, uint iLang, string strDescription, out string strReport)
        {
            string strCmd = "@DINU" + iCh + strSplit;
            byte[] bCmd;
            int i;
            if (iLang == 1)
            {
                // Encoding.Unicode yields exactly two bytes per UTF-16 code unit, so Length * 2
                // fits; 'A' becomes 0x41 0x00.
                byte[] bTemp = new byte[strDescription.Length * 2];
                Encoding.Unicode.GetBytes(strDescription, 0, strDescription.Length, bTemp, 0);

                // The buffer holds the prefix bytes, four hex digits per character and one
                // terminator. Example: channel 2 and "AB" give 7 + 8 + 1 = 16 bytes,
                // "@DINU2;41004200" followed by 0x0D.
                bCmd = new byte[strCmd.Length + strDescription.Length * 2 * 2 + 1];
                Encoding.ASCII.GetBytes(strCmd, 0, strCmd.Length, bCmd, 0);

                for (i = 0; i < bTemp.Length; i++)
                {
                    // High nibble to an uppercase hex digit: 0 to 9 add 0x30 to reach '0'..'9',
                    // and 10 to 15 add 0x37 to reach 'A'..'F'. For byte 0x4E the high nibble 4
                    // becomes '4'.
                    bCmd[strCmd.Length + i * 2] = ((bTemp[i] & 0xF0) >> 4) < 10 ?
                        (byte)(((bTemp[i] & 0xF0) >> 4) + 0x30) : (byte)(((bTemp[i] & 0xF0) >> 4) + 0x37);
                    // Low nibble by the same rule: 0x4E's low nibble 14 plus 0x37 gives 0x45,
                    // which is 'E'.
                    bCmd[strCmd.Length + i * 2 + 1] = ((bTemp[i] & 0x0F)) < 10 ?
                        (byte)(((bTemp[i] & 0x0F)) + 0x30) : (byte)(((bTemp[i] & 0x0F)) + 0x37);
                }
                // The final byte is the terminator, because SetCmdByte adds nothing after the
                // array.
                bCmd[strCmd.Length + strDescription.Length * 2 * 2] = cEnd;
            }
            else
            {
                // Encoding.ASCII replaces characters outside 0..127 with '?' (0x3F), so such
                // characters arrive as "3F". Example: channel 2 and "AB" give "@DINU2;4142" plus
                // 0x0D, 12 bytes in all.
                byte[] bTemp = new byte[strDescription.Length];
                Encoding.ASCII.GetBytes(strDescription, 0, strDescription.Length, bTemp, 0);
                bCmd = new byte[strCmd.Length + strDescription.Length * 2 + 1];
                Encoding.ASCII.GetBytes(strCmd, 0, strCmd.Length, bCmd, 0);
                for (i = 0; i < bTemp.Length; i++)
                {
                    bCmd[strCmd.Length + i * 2] = ((bTemp[i] & 0xF0) >> 4) < 10 ?
                        (byte)(((bTemp[i] & 0xF0) >> 4) + 0x30) : (byte)(((bTemp[i] & 0xF0) >> 4) + 0x37);
                    bCmd[strCmd.Length + i * 2 + 1] = ((bTemp[i] & 0x0F)) < 10 ?
                        (byte)(((bTemp[i] & 0x0F)) + 0x30) : (byte)(((bTemp[i] & 0x0F)) + 0x37);
                }
                bCmd[strCmd.Length + strDescription.Length * 2] = cEnd;
            }


            if (IsSaveFile)
            {
                // The saved line keeps the description as readable text after the prefix, not the
                // hex digits sent to the device, and it has no terminator.
                strSaveCmd[35 + (int)iCh] = strCmd + strDescription;
                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmdByte(bCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }


        public bool set39DODescription(uint iCh, string strDescription, out string strReport)
        {
            string strCmd = "@DONE" + iCh + strSplit + strDescription;


            if (IsSaveFile)
            {
                strSaveCmd[45 + (int)iCh] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }

        }

        public bool set39DODescriptionU(uint iCh, uint iLang, string strDescription, out string strReport)
        {
            string strCmd = "@DONU" + iCh + strSplit;
            byte[] bCmd;
            int i;
            if (iLang == 1)
            {
                byte[] bTemp = new byte[strDescription.Length * 2];
                Encoding.Unicode.GetBytes(strDescription, 0, strDescription.Length, bTemp, 0);

                bCmd = new byte[strCmd.Length + strDescription.Length * 2 * 2 + 1];
                Encoding.ASCII.GetBytes(strCmd, 0, strCmd.Length, bCmd, 0);
                
                for (i = 0; i < bTemp.Length; i++)
                {
                    bCmd[strCmd.Length + i * 2] = ((bTemp[i] & 0xF0) >> 4) < 10 ? 
                        (byte)(((bTemp[i] & 0xF0) >> 4) + 0x30) : (byte)(((bTemp[i] & 0xF0) >> 4) + 0x37);
                    bCmd[strCmd.Length + i * 2 + 1] = ((bTemp[i] & 0x0F)) < 10 ?
                        (byte)(((bTemp[i] & 0x0F)) + 0x30) : (byte)(((bTemp[i] & 0x0F)) + 0x37);
                }
                bCmd[strCmd.Length + strDescription.Length * 2 * 2] = cEnd;
            }
            else
            {
                byte[] bTemp = new byte[strDescription.Length];
                Encoding.ASCII.GetBytes(strDescription, 0, strDescription.Length, bTemp, 0);
                bCmd = new byte[strCmd.Length + strDescription.Length * 2 + 1];
                Encoding.ASCII.GetBytes(strCmd, 0, strCmd.Length, bCmd, 0);
                for (i = 0; i < bTemp.Length; i++)
                {
                    bCmd[strCmd.Length + i * 2] = ((bTemp[i] & 0xF0) >> 4) < 10 ?
                        (byte)(((bTemp[i] & 0xF0) >> 4) + 0x30) : (byte)(((bTemp[i] & 0xF0) >> 4) + 0x37);
                    bCmd[strCmd.Length + i * 2 + 1] = ((bTemp[i] & 0x0F)) < 10 ?
                        (byte)(((bTemp[i] & 0x0F)) + 0x30) : (byte)(((bTemp[i] & 0x0F)) + 0x37);
                }
                bCmd[strCmd.Length + strDescription.Length * 2] = cEnd;
            }


            if (IsSaveFile)
            {
                // The saved form is the prefix plus the plain description in slot 45 plus channel,
                // replacing any set39DODescription line there.
                strSaveCmd[45 + (int)iCh] = strCmd + strDescription;
                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmdByte(bCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set49EventMsg(uint iCh, string strDescription, out string strReport)
        {            
            string strCmd = "@EVTE" + iCh + strSplit + strDescription;


            if (IsSaveFile)
            {
                strSaveCmd[55 + (int)iCh] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set49EventMsgU(uint iCh, uint iLang, string strDescription, out string strReport)
        {
            string strCmd = "@EVTU" + iCh + strSplit;
            byte[] bCmd;
            int i;
            if (iLang == 1)
            {
                byte[] bTemp = new byte[strDescription.Length * 2];
                Encoding.Unicode.GetBytes(strDescription, 0, strDescription.Length, bTemp, 0);

                bCmd = new byte[strCmd.Length + strDescription.Length * 2 * 2 + 1];
                Encoding.ASCII.GetBytes(strCmd, 0, strCmd.Length, bCmd, 0);

                for (i = 0; i < bTemp.Length; i++)
                {
                    bCmd[strCmd.Length + i * 2] = ((bTemp[i] & 0xF0) >> 4) < 10 ?
                        (byte)(((bTemp[i] & 0xF0) >> 4) + 0x30) : (byte)(((bTemp[i] & 0xF0) >> 4) + 0x37);
                    bCmd[strCmd.Length + i * 2 + 1] = ((bTemp[i] & 0x0F)) < 10 ?
                        (byte)(((bTemp[i] & 0x0F)) + 0x30) : (byte)(((bTemp[i] & 0x0F)) + 0x37);
                }
                bCmd[strCmd.Length + strDescription.Length * 2 * 2] = cEnd;
            }
            else
            {
                byte[] bTemp = new byte[strDescription.Length];
                Encoding.ASCII.GetBytes(strDescription, 0, strDescription.Length, bTemp, 0);
                bCmd = new byte[strCmd.Length + strDescription.Length * 2 + 1];
                Encoding.ASCII.GetBytes(strCmd, 0, strCmd.Length, bCmd, 0);
                for (i = 0; i < bTemp.Length; i++)
                {
                    bCmd[strCmd.Length + i * 2] = ((bTemp[i] & 0xF0) >> 4) < 10 ?
                        (byte)(((bTemp[i] & 0xF0) >> 4) + 0x30) : (byte)(((bTemp[i] & 0xF0) >> 4) + 0x37);
                    bCmd[strCmd.Length + i * 2 + 1] = ((bTemp[i] & 0x0F)) < 10 ?
                        (byte)(((bTemp[i] & 0x0F)) + 0x30) : (byte)(((bTemp[i] & 0x0F)) + 0x37);
                }
                bCmd[strCmd.Length + strDescription.Length * 2] = cEnd;
            }


            if (IsSaveFile)
            {
                // The saved line again holds plain text, in slot 55 plus channel.
                strSaveCmd[55 + (int)iCh] = strCmd + strDescription;               
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmdByte(bCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }

        }

        public bool set65Alert05(uint iMin, uint iEnb, out string strReport)
        {
            string strCmd = "@ALERT5" + strSplit + iMin + strSplit + iEnb;
           

            if (IsSaveFile)
            {
                strSaveCmd[72] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set72HeaderEvtMsg(uint iTitle, out string strReport)
        {
            string strCmd = "@HEVT" + strSplit + iTitle;
            

            if (IsSaveFile)
            {
                strSaveCmd[73] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set73Rcpto(int iCh, string strAddr, out string strReport)
        {
            // An empty or null address is sent as "(-CLR)". The channel follows the keyword
            // directly, e.g. "@RCPTO3;(-CLR)".
            if (strAddr == "" || strAddr == null)
            {
                strAddr = "(-CLR)";
            }
            string strCmd = "@RCPTO" + iCh + strSplit + strAddr;
            
            

            if (IsSaveFile)
            {
                // In save mode the "(-CLR)" and "(+END)" markers are not stored, so an empty
                // address leaves slot 74 plus channel holding its earlier value, while other
                // addresses overwrite it. The method returns true either way.
                if (strAddr != "(-CLR)" && strAddr != "(+END)")
                    strSaveCmd[74 + iCh] = strCmd;
                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Sender address, with empty or null replaced by "(-CLR)"; unlike set73Rcpto, the cleared
        /// form is saved too, in slot 94.
        /// </summary>
        public bool set74MailFrom(string strAddr, out string strReport)
        {
            if (strAddr == "" || strAddr == null)
            {
                strAddr = "(-CLR)";
            }
            string strCmd = "@MFROM" + strSplit + strAddr;
            
            if (IsSaveFile)
            {
                strSaveCmd[94] = strCmd;

                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set75MailCharset(string strCharSet, string strEncode, out string strReport)
        {
            string strCmd = "@MCSET" + strSplit + strCharSet + strSplit + strEncode;


            if (IsSaveFile)
            {
                strSaveCmd[95] = strCmd;

                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public bool set76MailSvrIP(string strIP,string strDN, uint iPort, out string strReport)
        {
            if (strIP == "" || strIP == null)
            {
                strIP = "(-CLR)";
            }
            if (strDN == "" || strDN == null)
            {
                strDN = "(-CLR)";
            }
            string strCmd = "@SVRIP" + strSplit + strIP + strSplit + strDN + strSplit + iPort;


            if (IsSaveFile)
            {
                strSaveCmd[96] = strCmd;

                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// An empty primary or secondary DNS string becomes "(-CLR)"; the line is saved in slot 97.
        /// </summary>
        public bool set77GPRS_DNS(string strPDNS, string strSDNS, out string strReport)
        {
            if (strPDNS == "")
            {
                strPDNS = "(-CLR)";
            }
            if (strSDNS == "")
            {
                strSDNS = "(-CLR)";
            }
            string strCmd = "@DNS" + strSplit + strPDNS + strSplit + strSDNS;

            if (IsSaveFile)
            {                
                strSaveCmd[97] = strCmd;                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set78GPRS_APN(string strAPN, string strName, string strPwd, out string strReport)
        {
            if (strAPN == "" || strAPN == null)
            {
                strAPN = "(-CLR)";
            }
            if (strName == "" || strName == null)
            {
                strName = "(-CLR)";
            }
            if (strPwd == "" || strPwd == null)
            {
                strPwd = "(-CLR)";
            }
            string strCmd = "@APN" + strSplit + strAPN + strSplit + strName + strSplit + strPwd;
            
            if (IsSaveFile)
            {
                strSaveCmd[98] = strCmd;

                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set79IO_ScanTime(uint iScanTm, out string strReport)
        {
            string strCmd = "@IOSCAN" + strSplit + iScanTm;

            if (IsSaveFile)
            {
                strSaveCmd[99] = strCmd;

                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The auth type is a signed int and goes first; an empty or null user and password each
        /// become "(-CLR)". In slot 100 the saved line keeps the password as plain text.
        /// </summary>
        public bool set100Auth_Login(int iAuthType, string strUser, string strPwd, out string strReport)
        {
            if (strUser == "" || strUser == null)
            {
                strUser = "(-CLR)";
            }
            if (strPwd == "" || strPwd == null)
            {
                strPwd = "(-CLR)";
            }
            string strCmd = "@AUTH" + strSplit + iAuthType + strSplit + strUser + strSplit + strPwd;

            if (IsSaveFile)
            {
                strSaveCmd[100] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        public bool set101RTU_UpdateTime(uint iSendTm, uint iHbeatTm, out string strReport)
        {
            string strCmd = "@RTUTM" + strSplit + iSendTm + strSplit + iHbeatTm;

            if (IsSaveFile)
            {
                strSaveCmd[101] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set102FuntionMode(uint iMode, out string strReport)
        {
            string strCmd = "@MODE" + strSplit + iMode;

            if (IsSaveFile)
            {
                strSaveCmd[102] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set82FileSize(uint iAttaSize, uint iEmailSize, out string strReport)
        {
            string strCmd = "@SFILE" + strSplit + iAttaSize + strSplit + iEmailSize;

            if (IsSaveFile)
            {
                strSaveCmd[103] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set104GPS(uint iEnb, out string strReport)
        {
            string strCmd = "@GPS" + strSplit + iEnb;

            if (IsSaveFile)
            {
                strSaveCmd[104] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set105EmSubject(string mSubj, out string strReport)
        {
            string strCmd = "@MSUBJ" + strSplit + mSubj;

            if (IsSaveFile)
            {
                strSaveCmd[105] = strCmd;

                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set106R485Cfg(uint iBaudrate, uint iParity, uint iDataBit, uint iStopBit, out string strReport)
        {
            string strCmd = "@ST485" + strSplit + iBaudrate + strSplit + iParity 
                + strSplit + iDataBit + strSplit + iStopBit;

            if (IsSaveFile)
            {
                strSaveCmd[106] = strCmd;

                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set107DIInfo(uint iCh, uint iType, uint iTriHTm, uint iRetHTm, uint iDOCType, uint iDOCh, uint iDOOn
                            ,out string strReport)
        {
            // Channel-tagged keyword plus six numeric fields, e.g. "@DIINF0;1;2;3;0;1;1" for
            // channel 0; saved in slot 107 plus channel.
            string strCmd = "@DIINF" + iCh + strSplit + iType + strSplit + iTriHTm
                + strSplit + iRetHTm + strSplit + iDOCType + strSplit + iDOCh + strSplit + iDOOn;

            if (IsSaveFile)
            {
                strSaveCmd[107 + (int)iCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set113AIInfo(uint iCh, uint iCondition, uint iType, uint AIVal, uint iTriHTm, uint iRetHTm, uint iDOCType, uint iDOCh, uint iDOOn
                            , out string strReport)
        {
            // The channel is appended to "@AIINF", then eight fields follow, starting with the
            // condition; the saved line goes to slot 114 plus iCondition.
            string strCmd = "@AIINF" + iCh + strSplit + iCondition + strSplit + iType + strSplit + AIVal + strSplit + iTriHTm
                + strSplit + iRetHTm + strSplit + iDOCType + strSplit + iDOCh + strSplit + iDOOn;

            if (IsSaveFile)
            {
                strSaveCmd[114 + (int)iCondition] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set80ModbusDev(int iCh, string strName, uint iNameID, uint iID, uint iMode, 
            uint iDIAddr, uint iDOAddr, uint iAIAddr, uint iAOAddr, uint iDICh, uint iDOCh, uint iAICh, uint iAOCh, 
            uint iAIDformat, uint iAODformat, uint iTimeout, out string strReport)
        {
            // Fifteen fields follow the channel-tagged "@MDEV" keyword, in parameter order from
            // name to timeout. The name is used as given, with no empty-to-"(-CLR)" substitution
            // here.
            string strCmd = "@MDEV" + iCh + strSplit + strName + strSplit + iNameID + strSplit + iID + strSplit + iMode + strSplit
                + iDIAddr + strSplit + iDOAddr + strSplit + iAIAddr + strSplit + iAOAddr + strSplit + iDICh + strSplit + iDOCh + strSplit
                + iAICh + strSplit + iAOCh + strSplit + iAIDformat + strSplit + iAODformat + strSplit + iTimeout;


            if (IsSaveFile)
            {
                // Lines whose name is the "(-CLR)" or "(+END)" marker are still sent in port mode
                // but skipped in save mode, leaving slot 130 plus channel unchanged.
                if (strName != "(-CLR)" && strName != "(+END)")
                    strSaveCmd[130 + iCh] = strCmd;
                
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Each channel owns 32 slots starting at 150: 16 for iType 0 and 16 for iType 1, indexed
        /// by iTypeCh. Min and max are signed and may carry a '-'.
        /// </summary>
        public bool set81ModbusAIO(int iCh, uint iType, uint iTypeCh, uint iResolution, uint iDotNum,
                        int iMin, int iMax, out string strReport)
        {
            string strCmd = "@MAIO" + iCh + strSplit + iType + strSplit + iTypeCh + strSplit + iResolution + strSplit + iDotNum
                + strSplit + iMin + strSplit + iMax;


            if (IsSaveFile)
            {
                // Example: iCh 1, iType 1, iTypeCh 3 gives 150 + 32 + 16 + 3 = 201. The sum mixes
                // int and uint, so it is computed as long, and it must still land below 350.
                strSaveCmd[150 + iCh * 32 + (iType * 16) + iTypeCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// PIN entry has three outcomes: 1 when the third reply field is "OK", 0 when it is "ER",
        /// and -1 for any other answer or any exception, with the exception text in strReport. It
        /// does its own exchange because it must tell "ER" apart from other failures.
        /// </summary>
        public int setCPIN(string strPIN_PUK, string strNewPIN, out string strReport)            
        {
            try
            {
                string strCmd;
                // A null strNewPIN sends only the PIN or PUK, "@CPIN;code"; otherwise the new PIN
                // is added as a third field. The terminator is appended here rather than at the
                // write.
                if (strNewPIN == null)
                    strCmd = "@CPIN" + strSplit + strPIN_PUK + strEnd;
                else
                    strCmd = "@CPIN" + strSplit + strPIN_PUK + strSplit + strNewPIN + strEnd;
                
                frmMain.serialPort1.Write(strCmd);
                strReport = frmMain.serialPort1.ReadLine();
                // Same field check as SetCmd: a reply with fewer than three fields throws and
                // returns -1.
                string[] s = strReport.Split(chrSplit);

                if (s[2] == "OK")
                {
                    return 1;
                }
                else if (s[2] == "ER")
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                strReport = ex.Message;
                return -1;
            }
        }

        public bool DeleteEventRD(out string strReport)
        {
            // Clears stored event records with the fixed "@RDEVT;(-CLR)" line; it is always sent
            // and never saved.
            string strCmd = "@RDEVT" + strSplit + "(-CLR)";

            if (SetCmd(strCmd, out strReport))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        public bool DeleteAptRD(out string strReport)
        {
            // Same clear action for "@ARPT", always over the port.
            string strCmd = "@ARPT" + strSplit + "(-CLR)";

            if (SetCmd(strCmd, out strReport))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        public bool setDOControl(int iCh, string strCmd, out string strReport)
        {
            // The strCmd parameter is overwritten with the full line, so the caller supplies only
            // the value part; e.g. channel 2 and "1" send "@DOC2;1". There is no save branch.
            strCmd = "@DOC" + iCh + strSplit + strCmd;

            if (SetCmd(strCmd, out strReport))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        public bool setResetGT530(out string strReport)
        {
            // Sends a fixed command with no fields and no save branch; the result is SetCmd's OK
            // check.
            string strCmd = "@MRPWQ2M3P6";

            if (SetCmd(strCmd, out strReport))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        public bool setDefaultSettings(out string strReport)
        {
            // Another fixed, field-less command sent straight to the port and checked by SetCmd
            // like any other.
            string strCmd = "@MST2HPZU8F";

            if (SetCmd(strCmd, out strReport))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        public bool set299THSensor(uint iEnbTHSensor, out string strReport)
        {
            // Sensor enable flag "@TH;n", saved in slot 299.
            string strCmd = "@TH" + strSplit + iEnbTHSensor;

            if (IsSaveFile)
            {
                strSaveCmd[299] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set300SleepTime(uint iSleepTm, uint iAwakeTm, uint iRTURetryTm, uint iGPSRetryTm, out string strReport)
        {
            // Four timing fields in parameter order, "@SLEEPTM;sleep;awake;rtuRetry;gpsRetry",
            // slot 300.
            string strCmd = "@SLEEPTM" + strSplit + iSleepTm + strSplit + iAwakeTm + strSplit + iRTURetryTm + strSplit + iGPSRetryTm;

            if (IsSaveFile)
            {
                strSaveCmd[300] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set301ModbusDIAddr(int iCh, uint[] iAddr, out string strReport)
        {
            // Builds "@MDIADDRn" with one ';' field per array element, e.g. channel 1 and {10, 20}
            // give "@MDIADDR1;10;20", while an empty array sends just the keyword and channel.
            // Saved in slot 301 plus channel, so channels 0 to 2 fit before the block at 304.
            string strCmd = "@MDIADDR" + iCh;

            for (int i = 0; i < iAddr.Length; i++)
            {
                strCmd = strCmd + strSplit + iAddr[i];
            }

            if (IsSaveFile)
            {
                strSaveCmd[301 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set304ModbusDOAddr(int iCh, uint[] iAddr, out string strReport)
        {
            // Same layout for output addresses under "@MDOADDR", slot 304 plus channel.
            string strCmd = "@MDOADDR" + iCh;

            for (int i = 0; i < iAddr.Length; i++)
            {
                strCmd = strCmd + strSplit + iAddr[i];
            }

            if (IsSaveFile)
            {
                strSaveCmd[304 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set307ModbusAIAddr(int iCh, uint[] iAddr, out string strReport)
        {
            // Analog input addresses under "@MAIADDR", slot 307 plus channel.
            string strCmd = "@MAIADDR" + iCh;

            for (int i = 0; i < iAddr.Length; i++)
            {
                strCmd = strCmd + strSplit + iAddr[i];
            }

            if (IsSaveFile)
            {
                strSaveCmd[307 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool set310ModbusAOAddr(int iCh, uint[] iAddr, out string strReport)
        {
            // Analog output addresses under "@MAOADDR", slot 310 plus channel; the table ends at
            // 349, so 310 + iCh must stay below 350.
            string strCmd = "@MAOADDR" + iCh;

            for (int i = 0; i < iAddr.Length; i++)
            {
                strCmd = strCmd + strSplit + iAddr[i];
            }

            if (IsSaveFile)
            {
                strSaveCmd[310 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            else
            {
                if (SetCmd(strCmd, out strReport))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
