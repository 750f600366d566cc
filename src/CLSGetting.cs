/*
 * Reads configuration and status values from a device over the shared serial port
 * frmMain.serialPort1, one query per public method. Every method writes an '@'-prefixed command
 * ending in strEnd, reads the reply, splits it on chrSplit and treats field 2 as the status. "OK"
 * means values follow, usually from field 3, while "NO" or "ER" in some methods mean an empty slot
 * that still counts as success. Parsed values come back through out parameters, and the bool or
 * int return says whether the reply was usable. strReport carries the raw reply, or the exception
 * message when anything throws. Each method expects the next reply on the port to answer the
 * command it just wrote, so queries must run one at a time; three methods read bytes directly to
 * cut a free-text description after "OK;", and three decode descriptions sent as hexadecimal
 * UTF-16 text.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace GPRS_Utility
{
    /// <summary>
    /// Has no connection of its own: all methods go through the static frmMain.serialPort1, and the
    /// only instance state is the separator and terminator fields below, so one instance can serve
    /// every query while that port is open.
    /// </summary>
    public class CLSGetting
    {
        #region parameter
        /// <summary>
        /// Separator written between command arguments and used to rejoin description fields that
        /// Split cut apart; it must stay the same character as chrSplit, or the commands sent and
        /// the replies parsed would disagree on field boundaries.
        /// </summary>
        public string strSplit = ";";
        /// <summary>
        /// Character every reply is split on. Fields 0 and 1 of a reply are never read, field 2
        /// holds the status, and values normally start at field 3.
        /// </summary>
        public char chrSplit = ';';
        /// <summary>
        /// Carriage return ending each command written. Replies are read separately, by ReadLine in
        /// most methods or, in the byte loops, until a CR followed by LF.
        /// </summary>
        string strEnd = "\r";
        #endregion
        public bool getXXX(out string strReport)   //取得連線成功與否
        {
            try
            {
                frmMain.serialPort1.Write("@XXX" + strEnd);
                // ReadLine blocks until a whole line arrives or the port's read timeout throws, so
                // any reply at all, even an error status, makes this method succeed.
                strReport = frmMain.serialPort1.ReadLine();
                return true;
            }
            catch (Exception ex)
            {
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Field 3 is an integer flag turned into bFlag and field 4 is PINStatus. For a reply whose
        /// fields 3 and 4 are "1" and "0", bFlag is true and PINStatus 0. Any status other than OK
        /// gives false with PINStatus -1, the same value the catch uses, so -1 means that no
        /// reading was taken.
        /// </summary>
        public bool getIsLoginFlag(out bool bFlag, out int PINStatus, out string strReport)   //取得登入狀態
        {
            try
            {
                frmMain.serialPort1.Write("@ISLOGIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                // Split keeps empty fields, so field positions stay fixed even when a field is
                // blank; every method reads its values by index from this array.
                string[] strArr = strReport.Split(chrSplit);
                // A reply with fewer than three fields makes strArr[2] throw
                // IndexOutOfRangeException, which the catch turns into false with the exception
                // text; the same holds for every method that indexes the split reply.
                if (strArr[2] == "OK")
                {
                    // Convert.ToInt32 then ToBoolean: "0" gives false and any other integer gives
                    // true; a non-numeric field throws FormatException into the catch.
                    bFlag = Convert.ToBoolean(Convert.ToInt32(strArr[3]));
                    PINStatus = Convert.ToInt32(strArr[4]);
                    return true;
                }
                else
                {
                    bFlag = false;
                    PINStatus = -1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strReport = ex.Message;
                bFlag = false;
                PINStatus = -1;
                return false;
            }
        }
        public int getLogin(string strPwd, out int iPINErrorCode, out string strReport) //登入 -- -1 -- 失敗; 1 -- 成功; -2 -- 其他
        {
            try
            {
                // The password is written into the command exactly as passed, with no escaping.
                frmMain.serialPort1.Write("@LOGIN" + strSplit + strPwd + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iPINErrorCode = Convert.ToInt32(strArr[3]);
                    return 1;
                }
                else if (strArr[2] == "NO")
                {
                    // On NO the code still comes from field 3, so the caller receives the device's
                    // code together with -1. If field 3 is missing, the indexing throws and the
                    // result becomes -2 instead.
                    iPINErrorCode = Convert.ToInt32(strArr[3]);
                    return -1;
                }
                else
                {
                    iPINErrorCode = 0;
                    return -2;
                }
            }
            catch (Exception ex)
            {
                iPINErrorCode = 0;
                strReport = ex.Message;
                return -2;
            }
        }
        /// <summary>
        /// Fields 3 and 4 give the name and a device ID parsed as unsigned; a negative or
        /// non-numeric ID throws into the catch. NO and ER still return true, with a null name and
        /// ID 1. An unknown status returns false with ID 1, and an ID of 0 appears only when an
        /// exception was caught.
        /// </summary>
        public bool getMachineID(out string mName, out uint iDeviceID, out string strReport) //取得機器名稱及ID
        {
            try
            {
                frmMain.serialPort1.Write("@STAN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    mName = strArr[3];
                    iDeviceID = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else if ((strArr[2] == "NO") || (strArr[2] == "ER"))
                {
                    mName = null;
                    iDeviceID = 1;
                    return true;
                }
                else
                {
                    mName = null;
                    iDeviceID = 1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                mName = null;
                iDeviceID = 0;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns field 3 as the version text without parsing it. Only field 3 is kept, so a
        /// version containing the separator would be cut at it. Any status but OK, or an exception,
        /// gives a null version and false.
        /// </summary>
        public bool getFirmwareVer(out string strVer, out string strReport) //取得韌體版本號
        {
            try
            {
                frmMain.serialPort1.Write("@FVER" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strVer = strArr[3];
                    return true;
                }
                else
                {
                    strVer = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strVer = null;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 is returned as the stored password text; any status but OK yields null and
        /// false, and an exception also puts the message in strReport.
        /// </summary>
        public bool getPassword(out string strPwd, out string strReport) //取得密碼
        {
            try
            {
                frmMain.serialPort1.Write("@PASS" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strPwd = strArr[3];
                    return true;
                }
                else
                {
                    strPwd = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strPwd = null;
                strReport = ex.Message;
                return false;
            }
        }

        public bool getCounterVal(uint iCh, out ulong iVal, out string strReport) //取得計數值
        {
            try
            {
                frmMain.serialPort1.Write("@CN" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iVal = Convert.ToUInt64(strArr[3]);
                    return true;
                }
                else
                {
                    iVal = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iVal = 0;
                strReport = ex.Message;
                return false;
            }
        }

        public bool getCounterVal_All(out ulong iVal_1, out ulong iVal_2, out ulong iVal_3, out ulong iVal_4, out ulong iVal_5, out ulong iVal_6, out string strReport) //取得所有計數值
        {
            try
            {
                frmMain.serialPort1.Write("@ACTV" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iVal_1 = Convert.ToUInt64(strArr[3]);
                    iVal_2 = Convert.ToUInt64(strArr[4]);
                    iVal_3 = Convert.ToUInt64(strArr[5]);
                    iVal_4 = Convert.ToUInt64(strArr[6]);
                    iVal_5 = Convert.ToUInt64(strArr[7]);
                    iVal_6 = Convert.ToUInt64(strArr[8]);
                    return true;
                }
                else
                {
                    iVal_1 = iVal_2 = iVal_3 = iVal_4 = iVal_5 = iVal_6 = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iVal_1 = iVal_2 = iVal_3 = iVal_4 = iVal_5 = iVal_6 = 0;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The eight-element array is allocated before the try so both failure paths can clear it.
        /// On OK, fields 3 to 10 fill inputs 0 to 7. A reply with fewer than eleven fields throws
        /// part way through, and the catch then resets every entry to false.
        /// </summary>
        public bool getDIStatus_All(out bool[] bDI, out string strReport) //取得所有DI狀態值
        {
            bDI = new bool[8];
            try
            {
                frmMain.serialPort1.Write("@DIV" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Each field is an integer and any nonzero value counts as true. For
                        // example, fields "1","0","0","1","0","0","0","0" set inputs 0 and 3, and
                        // a value such as "2" would also read as true.
                        bDI[i] = Convert.ToBoolean(Convert.ToInt32(strArr[i + 3]));
                    }
                    return true;
                }
                else
                {
                    for (int i = 0; i < 8; i++)
                    {
                        bDI[i] = false;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                for (int i = 0; i < 8; i++)
                {
                    bDI[i] = false;
                }
                strReport = ex.Message;
                return false;
            }
        }

        public bool getPhoInfo(uint iNo, out string strNum, out uint RptAuthority, out string strReport) //取得Sink號碼資訊
        {
            try
            {
                frmMain.serialPort1.Write("@PHO" + iNo + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strNum = strArr[3];

                    // The mask starts empty so that only '1' characters add bits; any other
                    // character leaves its bit clear.
                    RptAuthority = 0;
                    for (int i = 0; i < 6; i++)
                    {
                        // Character i sets bit i. For example, field 4 "101001" sets bits 0, 2 and
                        // 5, giving 1 + 4 + 32 = 37. A field shorter than six characters makes
                        // Substring throw into the catch, which returns false.
                        if (strArr[4].Substring(i, 1) == "1")
                            RptAuthority = RptAuthority | (uint)(1 << i);
                    }
                    return true;
                }
                else if (strArr[2] == "NO" || strArr[2] == "ER") 
                {
                    strNum = null;
                    RptAuthority = 0;
                    return true;
                }
                else
                {
                    strNum = null;
                    RptAuthority = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strNum = null;
                RptAuthority = 0;
                strReport = ex.Message;
                return false;
            }
        }

        public bool getGiftDiffNum(uint iCounterNum, out uint iNum, out uint iEnb, out string strReport) //取得計數警告數值
        {
            try
            {
                frmMain.serialPort1.Write("@CTALM" + iCounterNum + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iNum = Convert.ToUInt32(strArr[3]);
                    iEnb = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iNum = 0;
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iNum = 0;
                iEnb = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Both arrays are created before the try, so every path returns six entries. Each of
        /// fields 3 to 8 holds a value and an enable joined by '-': for example "250-1" gives iNum
        /// 250 and iEnb 1 for that counter.
        /// </summary>
        public bool getAllGiftDiffNum(out uint[] iNum, out uint[] iEnb, out string strReport) //取得計數警告數值
        {
            iNum = new uint[6];
            iEnb = new uint[6];

            try
            {
                frmMain.serialPort1.Write("@ACTALM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    // Counters are numbered 0 to 5 in the arrays and are taken from reply fields 3
                    // to 8 in the same order.
                    for (int i = 0; i <= 5; i++)
                    {
                        // A field without '-' leaves strArr1 with a single element, so strArr1[1]
                        // throws and the catch zeroes both arrays, including entries already
                        // filled.
                        string[] strArr1 = strArr[3 + i].Split('-');
                        iNum[i] = Convert.ToUInt32(strArr1[0]);
                        iEnb[i] = Convert.ToUInt32(strArr1[1]);
                    }
                    return true;
                }
                else
                {
                    for (int i = 0; i <= 5; i++)
                    {
                        iNum[i] = 0;
                        iEnb[i] = 0;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                for (int i = 0; i <= 5; i++)
                {
                    iNum[i] = 0;
                    iEnb[i] = 0;
                }
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Reads a day count from field 3, a time string from field 4 and an enable flag from field
        /// 5. Every path, failures included, returns "000000" rather than null for strHMD, so
        /// strHMD is never null or empty on return.
        /// </summary>
        public bool getAutoReportDay(out uint iDay, out string strHMD, out uint iEnb, out string strReport) //取得自動報時小時時間值
        {
            try
            {
                frmMain.serialPort1.Write("@ADAY" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iDay = Convert.ToUInt32(strArr[3]);
                    // Split never yields null elements, so only the empty-field test can fire. An
                    // empty field 4, as in a reply ending "OK;3;;1", becomes "000000".
                    if (strArr[4] == null || strArr[4] == "")
                    {
                        strHMD = "000000";
                    }
                    else
                    {
                        strHMD = strArr[4];
                    }
                    iEnb = Convert.ToUInt32(strArr[5]);
                    return true;
                }
                else
                {
                    iDay = 0;
                    strHMD = "000000";
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iDay = 0;
                strHMD = "000000";
                iEnb = 0;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getBATAlert(out uint iPercent, out uint iEnb, out string strReport) //取得電池警告
        {
            try
            {
                frmMain.serialPort1.Write("@SETBAT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iPercent = Convert.ToUInt32(strArr[3]);
                    iEnb = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iPercent = 0;
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iPercent = 0;
                iEnb = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Three unsigned fields in fixed order: field 3 to iStatus, field 4 to iLevel and field 5
        /// to imV. All three are 0 on failure.
        /// </summary>
        public bool getBATInfo(out uint iStatus, out uint iLevel, out uint imV, out string strReport) //取得電池資訊
        {
            try
            {
                frmMain.serialPort1.Write("@BAT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iStatus = Convert.ToUInt32(strArr[3]);
                    iLevel = Convert.ToUInt32(strArr[4]);
                    imV = Convert.ToUInt32(strArr[5]);
                    return true;
                }
                else
                {
                    iStatus = 0;
                    iLevel = 0;
                    imV = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iStatus = 0;
                iLevel = 0;
                imV = 0;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 becomes iLangID. Because 0 is also the failure value, the bool result is the
        /// only reliable sign that a language ID was actually read.
        /// </summary>
        public bool getLanguage(out uint iLangID, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@LANG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iLangID = Convert.ToUInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iLangID = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iLangID = 0;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 is kept as raw time text without parsing, and field 4 is its enable flag.
        /// Failure gives a null time and 0.
        /// </summary>
        public bool getOpenTime(out string strTime, out uint iEnb, out string strReport) //取得開門時間
        {
            try
            {
                frmMain.serialPort1.Write("@STR" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strTime = strArr[3];
                    iEnb = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    strTime = null;
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strTime = null;
                iEnb = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Same two-field layout as getBATAlert: field 3 goes into iMin and field 4 into iEnb, both
        /// 0 on failure.
        /// </summary>
        public bool getAlert05(out uint iMin, out uint iEnb, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@ALERT5" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iMin = Convert.ToUInt32(strArr[3]);
                    iEnb = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iMin = 0;
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iMin = 0;
                iEnb = 0;
                strReport = ex.Message;
                return false;
            }
        }
        public bool get72HeaderEvtMsg(out uint iTitle, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@HEVT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iTitle = Convert.ToUInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iTitle = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iTitle = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// NO and ER count as success with an empty string, so a caller that gets true must still
        /// check for "" before using the number. Other statuses and exceptions also give "" but
        /// return false.
        /// </summary>
        public bool getSIMNumber(out string strSIMNum, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@SIMNUM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strSIMNum = strArr[3];
                    return true;
                }
                else if (strArr[2] == "NO" || strArr[2] == "ER")
                {
                    strSIMNum = "";
                    return true;
                }
                else
                {
                    strSIMNum = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                strSIMNum = "";
                strReport = ex.Message;
                return false;
            }
        }
        public bool getDIType(uint iCh, out uint iType, out uint iIsDoEnb, out uint iDOCh, out uint iSec, out uint iDIHoldSec, out string strReport) //取得DI類型
        {
            try
            {
                frmMain.serialPort1.Write("@DIS" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iType = Convert.ToUInt32(strArr[3]);
                    iIsDoEnb = Convert.ToUInt32(strArr[4]);
                    iDOCh = Convert.ToUInt32(strArr[5]);
                    iSec = Convert.ToUInt32(strArr[6]);
                    iDIHoldSec = Convert.ToUInt32(strArr[7]);
                    return true;
                }
                else
                {
                    iType = 0;
                    iIsDoEnb = 0;
                    iDOCh = 0;
                    iSec = 0;
                    iDIHoldSec = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iType = 0;
                iIsDoEnb = 0;
                iDOCh = 0;
                iSec = 0;
                strReport = ex.Message;
                iDIHoldSec = 0;
                return false;
            }
        }

        /// <summary>
        /// Reads the reply byte by byte rather than with ReadLine, so the description after the
        /// header is taken as raw bytes up to the CR LF. The bytes are kept in a 200-byte buffer. A
        /// longer reply raises IndexOutOfRangeException, which the catch returns as false with the
        /// message.
        /// </summary>
        public bool getDIDescription(uint iCh, out string strDescription, out string strReport) //取得DI描述字串
        {
            try
            {
                frmMain.serialPort1.Write("@DINE" + iCh + strEnd);

                // a is the byte just read and c is the write position in ch. b is the index of the
                // last header byte; it is set once "OK;" is seen and stays 0 for any other status.
                int a = 0, c = 0;
                Byte[] ch = new Byte[200];
                int b = 0;
                // ReadByte returns one byte as an int; the loop normally leaves through the CR LF
                // break below or through an exception.
                while ((a = frmMain.serialPort1.ReadByte()) >= 0)
                {
                    ch[c] = Convert.ToByte(a);
                    // When the byte just stored is the separator and the two before it are "O" and
                    // "K", the header ends two bytes later, after a one-character field and its
                    // separator. For example, in "xx;yy;OK;1;Name" the ';' after OK is at index 8,
                    // so b becomes 10.
                    if (a == (Convert.ToByte(chrSplit)) && ch[c - 1] == 0x4B && ch[c - 2] == 0x4F)
                        b = c+2;
                    // A LF directly after a CR ends the reply. Both bytes are cleared and c is
                    // stepped back to the CR's index, so c becomes the count of bytes before the
                    // terminator. With "...Name\r\n", where CR is at 15 and LF at 16, c ends at
                    // 15.
                    if (a == 0x0a && ch[c - 1] == 0x0d)
                    {
                        ch[c] = 0x00;ch[c - 1] = 0x00;
                        c--;
                        break;
                    }
                    c++;
                }
                // The header string runs through index b. It holds the status field plus the one
                // field after "OK;", but not the description. Without "OK;" it is the whole reply.
                string strReport1 = System.Text.Encoding.ASCII.GetString(ch, 0, b > 0 ? b + 1 : c);
                // Only the header is split, so separators inside the description cannot shift the
                // fields; the status is still field 2.
                string[] strArr = strReport1.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    // Length of the text between the header and the CR. Continuing the example, b
                    // + 1 is 11 and c is 15, so iNameLen is 4 and the description is "Name". With
                    // an empty description, as in "xx;yy;OK;1;\r\n", both are 11 and the result is
                    // "".
                    int iNameLen = c - (b + 1);
                    // Encoding.ASCII turns any byte above 127 into '?'. strReport then joins
                    // header and description, without the CR LF.
                    strDescription = Encoding.ASCII.GetString(ch, b + 1, iNameLen);
                    strReport = strReport1 + strDescription;
                    return true;
                }
                else if ((strArr[2] == "ER") || (strArr[2] == "NO"))
                {
                    // ER and NO return true with an empty description, and strReport holds the
                    // whole reply up to, but not including, the CR.
                    strDescription = "";
                    strReport = Encoding.ASCII.GetString(ch, 0, c);
                    return true;
                }
                else
                {
                    strDescription = "";
                    // Any other status also reports the full reply text but returns false.
                    strReport = Encoding.ASCII.GetString(ch, 0, c);
                    return false;
                }
            }
            catch (Exception ex)
            {
                strDescription = "";
                strReport = ex.Message;
                return false;
            }
        }
        public bool getDODescription(uint iCh, out string strDescription, out string strReport) //取得DO描述字串
        {
            try
            {
                frmMain.serialPort1.Write("@DONE" + iCh + strEnd);

                int a = 0, c = 0;
                Byte[] ch = new Byte[200];
                int b = 0;
                while ((a = frmMain.serialPort1.ReadByte()) >= 0)
                {
                    ch[c] = Convert.ToByte(a);
                    if (a == (Convert.ToByte(chrSplit)) && ch[c - 1] == 0x4B && ch[c - 2] == 0x4F)
                        b = c + 2;
                    if (a == 0x0a && ch[c - 1] == 0x0d)
                    {
                        ch[c] = 0x00; ch[c - 1] = 0x00;
                        c--;
                        break;
                    }
                    c++;
                }
                // When no "OK;" was seen, b is 0 and the whole reply up to the CR becomes the
                // header, so Split still finds the status in field 2.
                string strReport1 = System.Text.Encoding.ASCII.GetString(ch, 0, b > 0 ? b + 1 : c);
                string[] strArr = strReport1.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    // If the reply ends inside the header, c is below b + 1 and the length is
                    // negative; GetString then throws and the catch returns false.
                    int iNameLen = c - (b + 1);
                    strDescription = Encoding.ASCII.GetString(ch, b + 1, iNameLen);
                    strReport = strReport1 + strDescription;
                    return true;
                }
                else if ((strArr[2] == "ER") || (strArr[2] == "NO"))
                {
                    strDescription = "";
                    strReport = Encoding.ASCII.GetString(ch, 0, c);
                    return true;
                }
                else
                {
                    strDescription = "";
                    strReport = Encoding.ASCII.GetString(ch, 0, c);
                    return false;
                }
            }
            catch (Exception ex)
            {
                strDescription = "";
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Uses ReadLine and a flag in field 3. A flag of 1 means field 4 is UTF-16 text written as
        /// hexadecimal digit pairs; any other value means the description is plain text spread over
        /// fields 4 onward. NO and ER return true with both outputs null. An unknown status returns
        /// false, also with both null, so on that path the raw reply is not returned.
        /// </summary>
        public bool getDIDescriptionU(uint iCh, out string strDescription, out string strReport) //取得UNICODE DI描述字串
        {
            try
            {
                frmMain.serialPort1.Write("@DINU" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    if (Convert.ToInt32(strArr[3]) == 1)
                    {
                        // The buffer is as long as the hex text. Decoding writes each byte into
                        // its front half at i / 2, which never overtakes the pair being read at i
                        // and i + 1.
                        byte[] bTemp1 = new byte[strArr[4].Length];
                        byte UH;
                        byte LH;
                        // Copies the hex text into the buffer as ASCII codes, one byte per
                        // character, to be decoded in place.
                        Encoding.ASCII.GetBytes(strArr[4], 0, strArr[4].Length, bTemp1, 0);
                        for (int i = 0; i < strArr[4].Length; i = i + 2)
                        {
                            // Each character becomes a digit value. '0' to '9' minus 48 give 0 to
                            // 9, and the letters are expected in uppercase, as 'A' to 'F' minus 55
                            // give 10 to 15.
                            UH = bTemp1[i]-48 <10 ? (byte)(bTemp1[i] - 48) : (byte)(bTemp1[i] - 55);
                            LH = bTemp1[i + 1]-48 <10 ? (byte)(bTemp1[i + 1] - 48) : (byte)(bTemp1[i + 1] - 55 ) ;
                            // The high digit is shifted left four bits and added to the low one:
                            // '4' then '1' gives (4 << 4) + 1 = 65, that is 0x41.
                            bTemp1[i / 2] = (byte)((UH << 4) + LH);
                        }
                        // Clears the unused back half; the result is decoded from the first half
                        // only.
                        for (int i = strArr[4].Length / 2; i < strArr[4].Length; i++)
                        {
                            bTemp1[i] = 0;
                        }
                        // Encoding.Unicode reads little-endian UTF-16, low byte first, so
                        // "41004200" becomes bytes 41 00 42 00 and decodes to "AB". An odd number
                        // of hex characters makes bTemp1[i + 1] run past the end, and the catch
                        // returns false.
                        strDescription = Encoding.Unicode.GetString(bTemp1, 0, bTemp1.Length / 2);
                    }
                    else
                    {
                        // Plain-text descriptions may contain the separator, which Split broke
                        // into several fields; this loop joins fields 4 onward back together with
                        // strSplit. For example, fields "Door" and "Left" become "Door;Left". If
                        // there is no field 4, strDescription stays null.
                        strDescription = null;
                        for (int i = 4; i < strArr.Length; i++)
                        {
                            if (i != strArr.Length - 1)
                            {
                                // Appending to the null starting value works because C# string
                                // concatenation treats null as empty.
                                strDescription += strArr[i] + strSplit;
                            }
                            else
                            {
                                strDescription += strArr[i];
                            }
                        }
                    }
                    return true;
                }
                else if ((strArr[2] == "ER") || (strArr[2] == "NO"))
                {
                    // NO and ER mean nothing stored; strReport is cleared here as well, so the
                    // caller gets neither the description nor the raw reply.
                    strDescription = null;
                    strReport = null;
                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strDescription = null;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getDODescriptionU(uint iCh, out string strDescription, out string strReport) //取得UNICODE DO描述字串
        {
            try
            {
                frmMain.serialPort1.Write("@DONU" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    // A flag of 1 selects hex UTF-16 decoding; any other value selects the
                    // rejoined plain-text path, as in getDIDescriptionU.
                    if (Convert.ToInt32(strArr[3]) == 1)
                    {
                        byte[] bTemp1 = new byte[strArr[4].Length];
                        byte UH;
                        byte LH;
                        Encoding.ASCII.GetBytes(strArr[4], 0, strArr[4].Length, bTemp1, 0);
                        for (int i = 0; i < strArr[4].Length; i = i + 2)
                        {
                            UH = bTemp1[i] - 48 < 10 ? (byte)(bTemp1[i] - 48) : (byte)(bTemp1[i] - 55);
                            LH = bTemp1[i + 1] - 48 < 10 ? (byte)(bTemp1[i + 1] - 48) : (byte)(bTemp1[i + 1] - 55);
                            bTemp1[i / 2] = (byte)((UH << 4) + LH);
                        }
                        for (int i = strArr[4].Length / 2; i < strArr[4].Length; i++)
                        {
                            bTemp1[i] = 0;
                        }
                        strDescription = Encoding.Unicode.GetString(bTemp1, 0, bTemp1.Length / 2);
                    }
                    else
                    {
                        strDescription = null;
                        for (int i = 4; i < strArr.Length; i++)
                        {
                            if (i != strArr.Length - 1)
                            {
                                strDescription += strArr[i] + strSplit;
                            }
                            else
                            {
                                strDescription += strArr[i];
                            }
                        }
                    }
                    return true;
                }
                else if ((strArr[2] == "ER") || (strArr[2] == "NO"))
                {
                    strDescription = null;
                    strReport = null;
                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strDescription = null;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getEventMsg(uint iCh, out string strDescription, out string strReport) //取得事件訊息
        {
            try
            {
                frmMain.serialPort1.Write("@EVTE" + iCh + strEnd);

                int a = 0, c = 0;
                Byte[] ch = new Byte[256];
                int b = 0;
                while ((a = frmMain.serialPort1.ReadByte()) >= 0)
                {
                    ch[c] = Convert.ToByte(a);
                    if (a == (Convert.ToByte(chrSplit)) && ch[c - 1] == 0x4B && ch[c - 2] == 0x4F)
                        b = c + 2;
                    if (a == 0x0a && ch[c - 1] == 0x0d)
                    {
                        ch[c] = 0x00; ch[c - 1] = 0x00;
                        c--;
                        break;
                    }
                    c++;
                }
                // The header is cut as in getDIDescription: it runs two bytes past "OK;", or it is
                // the whole reply when no "OK;" appears.
                string strReport1 = System.Text.Encoding.ASCII.GetString(ch, 0, b > 0 ? b + 1 : c);
                string[] strArr = strReport1.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    // The message length is the distance from b + 1 to the CR index c; for
                    // example, b 10 and c 20 give a nine-byte message starting at index 11.
                    int iNameLen = c - (b + 1);
                    strDescription = Encoding.ASCII.GetString(ch, b + 1, iNameLen);
                    strReport = strReport1 + strDescription;
                    return true;
                }
                else if ((strArr[2] == "ER") || (strArr[2] == "NO"))
                {
                    strDescription = null;
                    strReport = Encoding.ASCII.GetString(ch, 0, c);
                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = Encoding.ASCII.GetString(ch, 0, c);
                    return false;
                }
            }
            catch (Exception ex)
            {
                strDescription = null;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getEventMsgU(uint iCh, out string strDescription, out string strReport) //取得UNICODE事件訊息
        {
            try
            {
                frmMain.serialPort1.Write("@EVTU" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    // A flag of 1 in field 3 selects hex UTF-16 decoding of field 4; otherwise
                    // fields 4 onward are rejoined as plain text.
                    if (Convert.ToInt32(strArr[3]) == 1)
                    {
                        byte[] bTemp1 = new byte[strArr[4].Length];
                        byte UH;
                        byte LH;
                        Encoding.ASCII.GetBytes(strArr[4], 0, strArr[4].Length, bTemp1, 0);
                        for (int i = 0; i < strArr[4].Length; i = i + 2)
                        {
                            UH = bTemp1[i] - 48 < 10 ? (byte)(bTemp1[i] - 48) : (byte)(bTemp1[i] - 55);
                            LH = bTemp1[i + 1] - 48 < 10 ? (byte)(bTemp1[i + 1] - 48) : (byte)(bTemp1[i + 1] - 55);
                            bTemp1[i / 2] = (byte)((UH << 4) + LH);
                        }
                        for (int i = strArr[4].Length / 2; i < strArr[4].Length; i++)
                        {
                            bTemp1[i] = 0;
                        }
                        strDescription = Encoding.Unicode.GetString(bTemp1, 0, bTemp1.Length / 2);
                    }
                    else
                    {
                        strDescription = null;
                        for (int i = 4; i < strArr.Length; i++)
                        {
                            if (i != strArr.Length - 1)
                            {
                                strDescription += strArr[i] + strSplit;
                            }
                            else
                            {
                                strDescription += strArr[i];
                            }
                        }
                    }
                    return true;
                }
                else if ((strArr[2] == "ER") || (strArr[2] == "NO"))
                {
                    strDescription = "(-CLR)";  //表示清供訊息
                    return true;
                }
                else
                {
                    strDescription = null;
                    // An unknown status clears strReport and returns false, as the DI and DO
                    // versions do.
                    strReport = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strDescription = null;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns fields 3 and 4 as date and time text exactly as the device sends them. Nothing
        /// is parsed, so the format is whatever the reply holds, and both are null on failure.
        /// </summary>
        public bool getSMSTime(out string strYMD, out string strHMS, out string strReport) //取得SMS年月日時分時間
        {
            try
            {
                frmMain.serialPort1.Write("@TIME" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strYMD = strArr[3];
                    strHMS = strArr[4];
                    return true;
                }
                else
                {
                    strYMD = null;
                    strHMS = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strYMD = null;
                strHMS = null;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Two date and time pairs from fields 3 to 6, in order strYMD1, strHMS1, strYMD2 and
        /// strHMS2. A reply with fewer than seven fields throws, and all four become null.
        /// </summary>
        public bool getSMSNextRptTime(out string strYMD1, out string strHMS1, out string strYMD2, out string strHMS2, out string strReport) //取得下次報告年月日時分時間
        {
            try
            {
                frmMain.serialPort1.Write("@NPTTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strYMD1 = strArr[3];
                    strHMS1 = strArr[4];
                    strYMD2 = strArr[5];
                    strHMS2 = strArr[6];
                    return true;
                }
                else
                {
                    strYMD1 = null;
                    strHMS1 = null;
                    strYMD2 = null;
                    strHMS2 = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Three date and time pairs from fields 3 to 8, in declared order. Like the other pair
        /// readers, any failure sets all six to null.
        /// </summary>
        public bool getLOpenTime(out string strYMD1, out string strHMS1, out string strYMD2, out string strHMS2, out string strYMD3, out string strHMS3, out string strReport) //取得最後開門時間
        {
            try
            {
                frmMain.serialPort1.Write("@LSTRTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strYMD1 = strArr[3];
                    strHMS1 = strArr[4];
                    strYMD2 = strArr[5];
                    strHMS2 = strArr[6];
                    strYMD3 = strArr[7];
                    strHMS3 = strArr[8];
                    return true;
                }
                else
                {
                    strYMD1 = null;
                    strHMS1 = null;
                    strYMD2 = null;
                    strHMS2 = null;
                    strYMD3 = null;
                    strHMS3 = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;
                strYMD3 = null;
                strHMS3 = null;
                strReport = ex.Message;
                return false;
            }
        }

        public bool getAutoRptRD(uint iNum, out uint itotalNum,
                                            out string strRptYMD, out string strRptHMS, out string strLtYMD, out string strLtHMS,
                                            out uint iC1, out uint iC2, out uint iC3, out uint iC4, out uint iC5, out uint iC6,
                                            out uint iPhoNum, out string strReport) //取得自動報時
        {
            try
            {
                frmMain.serialPort1.Write("@ARPT" + strSplit + iNum + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    if (iNum == 0)
                    {
                        // Count mode reads only field 4; a reply whose field 4 is "12" gives
                        // itotalNum 12 and empty record outputs.
                        itotalNum = Convert.ToUInt32(strArr[4]);

                        strRptYMD = null;
                        strRptHMS = null;
                        strLtYMD = null;
                        strLtHMS = null;
                        iC1 = 0;
                        iC2 = 0;
                        iC3 = 0;
                        iC4 = 0;
                        iC5 = 0;
                        iC6 = 0;
                        iPhoNum = 0;
                    }
                    else
                    {
                        // Record mode sets itotalNum to 0 and fills the two date and time pairs,
                        // six counts and iPhoNum from fields 4 to 14 in order. A record reply
                        // therefore needs at least fifteen fields, or the catch clears everything.
                        itotalNum = 0;

                        strRptYMD = strArr[4];
                        strRptHMS = strArr[5];
                        strLtYMD = strArr[6];
                        strLtHMS = strArr[7];
                        iC1 = Convert.ToUInt32(strArr[8]);
                        iC2 = Convert.ToUInt32(strArr[9]);
                        iC3 = Convert.ToUInt32(strArr[10]);
                        iC4 = Convert.ToUInt32(strArr[11]);
                        iC5 = Convert.ToUInt32(strArr[12]);
                        iC6 = Convert.ToUInt32(strArr[13]);
                        iPhoNum = Convert.ToUInt32(strArr[14]);
                    }
                    return true;
                }
                else
                {
                    itotalNum = 0;

                    strRptYMD = null;
                    strRptHMS = null;
                    strLtYMD = null;
                    strLtHMS = null;
                    iC1 = 0;
                    iC2 = 0;
                    iC3 = 0;
                    iC4 = 0;
                    iC5 = 0;
                    iC6 = 0;
                    iPhoNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                itotalNum = 0;

                strRptYMD = null;
                strRptHMS = null;
                strLtYMD = null;
                strLtHMS = null;
                iC1 = 0;
                iC2 = 0;
                iC3 = 0;
                iC4 = 0;
                iC5 = 0;
                iC6 = 0;
                iPhoNum = 0;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getEventRD(uint iNum, out uint itotalNum,
                                        out string strRptYMD, out string strRptHMS,
                                        out uint iEventNo, out uint iPhoNum, out uint iOptionNum,
                                        out string strReport) //取得事件報告
        {
            try
            {
                frmMain.serialPort1.Write("@RDEVT" + strSplit + iNum + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    if (iNum == 0)
                    {
                        // Count mode for events uses only field 4, and the record outputs are
                        // reset to null and 0.
                        itotalNum = Convert.ToUInt32(strArr[4]);

                        strRptYMD = null;
                        strRptHMS = null;
                        iEventNo = 0;
                        iPhoNum = 0;
                        iOptionNum = 0;
                    }
                    else
                    {
                        itotalNum = 0;

                        strRptYMD = strArr[4];
                        strRptHMS = strArr[5];
                        iEventNo = Convert.ToUInt32(strArr[6]);
                        iPhoNum = Convert.ToUInt32(strArr[7]);
                        iOptionNum = Convert.ToUInt32(strArr[8]);
                    }
                    return true;
                }
                else
                {
                    itotalNum = 0;

                    strRptYMD = null;
                    strRptHMS = null;
                    iEventNo = 0;
                    iPhoNum = 0;
                    iOptionNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                itotalNum = 0;

                strRptYMD = null;
                strRptHMS = null;
                iEventNo = 0;
                iPhoNum = 0;
                iOptionNum = 0;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 is parsed as a signed int, so negative values are accepted. 0 is also the
        /// failure value, so check the return.
        /// </summary>
        public bool getCSQ(out int iStrength, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@SIG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iStrength = Convert.ToInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iStrength = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iStrength = 0;
                strReport = ex.Message;
                return false;
            }
        }

        public bool getUREG(out int iUregSta, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@UREG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iUregSta = Convert.ToInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iUregSta = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iUregSta = 0;
                strReport = ex.Message;
                return false;
            }
        }

        #region Email
        public bool getRcpto(int iCh, out string strAddr, out string strReport) //取得收件者位置
        {
            try
            {
                frmMain.serialPort1.Write("@RCPTO" + iCh + strSplit + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strAddr = strArr[3];
                    return true;
                }
                else if (strArr[2] == "ER")
                {
                    strAddr = "";
                    return true;
                }
                else
                {
                    strAddr = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                strAddr = null;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// ER returns true with an empty address. Unlike getRcpto, an unknown status here gives
        /// null, so null does not by itself mean an exception.
        /// </summary>
        public bool getMailFrom(out string strAddr, out string strReport) //取得寄件者位置
        {
            try
            {
                frmMain.serialPort1.Write("@MFROM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strAddr = strArr[3];
                    return true;
                }
                else if (strArr[2] == "ER")
                {
                    strAddr = "";
                    return true;
                }
                else
                {
                    strAddr = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strAddr = null;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Fields 3 and 4 go to strCharSet and strEncode as text, without checks; both are null on
        /// any failure.
        /// </summary>
        public bool getMailCharset(out string strCharSet, out string strEncode, out string strReport) //取得MAIL編碼
        {
            try
            {
                frmMain.serialPort1.Write("@MCSET" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strCharSet = strArr[3];
                    strEncode = strArr[4];
                    return true;
                }
                else
                {
                    strCharSet = null;
                    strEncode = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strCharSet = null;
                strEncode = null;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Fields 3 to 5 hold the IP text, strDN and the port. Failure returns empty strings and
        /// port 25 rather than 0, so the outputs stay usable as defaults while the return is false.
        /// </summary>
        public bool getMailSvrIP(out string strIP, out string strDN, out uint iPort, out string strReport) //取得郵件伺服器IP
        {
            try
            {
                frmMain.serialPort1.Write("@SVRIP" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strIP = strArr[3];
                    strDN = strArr[4];
                    iPort = Convert.ToUInt32(strArr[5]);
                    return true;
                }
                else
                {
                    strIP = "";
                    strDN = "";
                    iPort = 25;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strIP = "";
                strDN = "";
                iPort = 25;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Primary and secondary entries come from fields 3 and 4, kept as text. Failure yields
        /// empty strings, never null.
        /// </summary>
        public bool getGPRS_DNS(out string strPDNS, out string strSDNS, out string strReport) //取得GPRS DNS
        {
            try
            {
                frmMain.serialPort1.Write("@DNS" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strPDNS = strArr[3];
                    strSDNS = strArr[4];
                    return true;
                }
                else
                {
                    strPDNS = "";
                    strSDNS = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                strPDNS = "";
                strSDNS = "";
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Fields 3 to 5 are the APN, user name and password. A non-OK status gives empty strings,
        /// but an exception gives nulls, so callers that read the outputs after a failure must
        /// handle both cases.
        /// </summary>
        public bool getGPRS_APN(out string strAPN, out string strName , out string strPwd , out string strReport) //取得GPRS APN名稱
        {
            try
            {
                frmMain.serialPort1.Write("@APN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strAPN = strArr[3];
                    strName = strArr[4];
                    strPwd = strArr[5];
                    return true;
                }
                else
                {
                    strAPN = "";
                    strName = "";
                    strPwd="";
                    return false;
                }
            }
            catch (Exception ex)
            {
                strAPN = null;
                strName = null;
                strPwd = null;
                strReport = ex.Message;
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Reads one unsigned value, field 3, into iScanTm; it is 0 on any failure.
        /// </summary>
        public bool getIO_ScanTime(out uint iScanTm, out string strReport) //取得IO掃描時間
        {
            try
            {
                frmMain.serialPort1.Write("@IOSCAN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iScanTm = Convert.ToUInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iScanTm = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iScanTm = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Two unsigned fields: field 3 goes into iSendTm and field 4 into iHbeatTm, both 0 on
        /// failure.
        /// </summary>
        public bool getRTU_UpdateTime(out uint iSendTm, out uint iHbeatTm, out string strReport) //取得RTU上傳時間
        {
            try
            {
                frmMain.serialPort1.Write("@RTUTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iSendTm = Convert.ToUInt32(strArr[3]);
                    iHbeatTm = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iSendTm = 0;
                    iHbeatTm = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iSendTm = 0;
                iHbeatTm = 0;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 becomes iMode. The failure value 0 may also be a real mode, so the return must
        /// be checked.
        /// </summary>
        public bool getFuntionMode(out uint iMode, out string strReport) //取得功能模式
        {
            try
            {
                frmMain.serialPort1.Write("@MODE" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iMode = Convert.ToUInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iMode = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iMode = 0;
                strReport = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 is a signed auth type, and fields 4 and 5 are the user and password text. Every
        /// failure path gives 0 and empty strings.
        /// </summary>
        public bool getAuth_Login(out int iAuthType, out string strUser, out string strPwd, out string strReport) //取得登入認證模式
        {
            try
            {
                frmMain.serialPort1.Write("@AUTH" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iAuthType = Convert.ToInt32(strArr[3]);
                    strUser = strArr[4];
                    strPwd = strArr[5];
                    return true;
                }
                else
                {
                    iAuthType = 0;
                    strUser = "";
                    strPwd = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                iAuthType = 0;
                strUser = "";
                strPwd = "";
                strReport = ex.Message;
                return false;
            }
        }
        #region MODBUS DEVICES
        public bool getModbusDev(int iCh, out string strName, out uint iNameID, out uint iID, out uint iMode, 
                                        out uint iDIAddr , out uint iDOAddr , out uint iAIAddr , out uint iAOAddr , 
                                        out uint iDICh , out uint iDOCh , out uint iAICh , out uint iAOCh , 
                                        out uint iAIDformat , out uint iAODformat , 
                                        out uint iTimeout, out string strReport) 
        {
            try
            {
                frmMain.serialPort1.Write("@MDEV" + iCh + strSplit + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    strName = strArr[3];
                    iNameID = Convert.ToUInt32(strArr[4]);
                    iID=Convert.ToUInt32(strArr[5]);
                    iMode = Convert.ToUInt32(strArr[6]);
                    iDIAddr = Convert.ToUInt32(strArr[7]);
                    iDOAddr = Convert.ToUInt32(strArr[8]);
                    iAIAddr = Convert.ToUInt32(strArr[9]);
                    iAOAddr = Convert.ToUInt32(strArr[10]);
                    iDICh = Convert.ToUInt32(strArr[11]);
                    iDOCh = Convert.ToUInt32(strArr[12]);
                    iAICh = Convert.ToUInt32(strArr[13]);
                    iAOCh = Convert.ToUInt32(strArr[14]);
                    iAIDformat = Convert.ToUInt32(strArr[15]);
                    iAODformat = Convert.ToUInt32(strArr[16]);
                    iTimeout=Convert.ToUInt32(strArr[17]);
                    return true;
                }
                else if(strArr[2] == "ER")
                {//empty channel
                    // ER returns true with every number zeroed and strName "". The catch sets
                    // strName to null, so a null name marks an exception.
                    strName = "";
                    iNameID = 0;
                    iID=0;
                    iMode = 0;
                    iDIAddr = 0;
                    iDOAddr = 0;
                    iAIAddr = 0;
                    iAOAddr = 0;
                    iDICh = 0;
                    iDOCh = 0;
                    iAICh = 0;
                    iAOCh = 0;
                    iAIDformat = 0;
                    iAODformat = 0;
                    iTimeout = 0;
                    return true;
                }
                else
                {
                    strName = "";
                    iNameID = 0;
                    iID=0;
                    iMode = 0;
                    iDIAddr = 0;
                    iDOAddr = 0;
                    iAIAddr = 0;
                    iAOAddr = 0;
                    iDICh = 0;
                    iDOCh = 0;
                    iAICh = 0;
                    iAOCh = 0;
                    iAIDformat = 0;
                    iAODformat = 0;
                    iTimeout = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strName=null;
                iNameID = 0;
                iID=0;
                iMode = 0;
                iDIAddr = 0;
                iDOAddr = 0;
                iAIAddr = 0;
                iAOAddr = 0;
                iDICh = 0;
                iDOCh = 0;
                iAICh = 0;
                iAOCh = 0;
                iAIDformat = 0;
                iAODformat = 0;
                iTimeout = 0;
                strReport = ex.Message;
                return false;
            }
        }

        public bool getModbusAIO(int iCh , uint iType , uint iTypeCh , out uint iResolution,out uint iDotNum, out int iMin, out int iMax, out string strReport) 
        {
            try
            {
                frmMain.serialPort1.Write("@MAIO" + iCh + strSplit + iType + strSplit + iTypeCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iType = Convert.ToUInt32(strArr[3]);
                    iTypeCh = Convert.ToUInt32(strArr[4]);
                    iResolution = Convert.ToUInt32(strArr[5]);
                    iDotNum = Convert.ToUInt32(strArr[6]);
                    // iMin and iMax are signed, so negative bounds parse, unlike the unsigned
                    // fields before them.
                    iMin = Convert.ToInt32(strArr[7]);
                    iMax = Convert.ToInt32(strArr[8]);
                    return true;
                }
                else if (strArr[2] == "ER")
                {//empty channel
                    // ER is an empty channel: true with all outputs 0.
                    iType = 0;
                    iTypeCh = 0;
                    iResolution = 0;
                    iDotNum = 0;
                    iMin = 0;
                    iMax = 0;
                    return true;
                }
                else
                {
                    iType = 0;
                    iTypeCh = 0;
                    iResolution = 0;
                    iDotNum = 0;
                    iMin = 0;
                    iMax = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iType = 0;
                iTypeCh = 0;
                iResolution = 0;
                iDotNum = 0;
                iMin=0;
                iMax=0;
                strReport = ex.Message;
                return false;
            }
        }

        #endregion
        /// <summary>
        /// Fields 3 and 4 give iAttaSize and iEmailSize. The non-OK branch and the catch return 600
        /// and 1210 instead of 0.
        /// </summary>
        public bool getFileSize(out uint iAttaSize, out uint iEmailSize,out string strReport) //取得檔案大小及郵件大小
        {
            try
            {
                frmMain.serialPort1.Write("@SFILE" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iAttaSize = Convert.ToUInt32(strArr[3]);
                    iEmailSize = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    //因為預設值最好是maximum size
                    iAttaSize = 600;
                    iEmailSize = 1210;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iAttaSize = 600;
                iEmailSize = 1210;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Field 3 goes into iEnb, which is 0 on any failure.
        /// </summary>
        public bool getGPS(out uint iEnb, out string strReport) //取得GPS啟動狀態
        {
            try
            {
                frmMain.serialPort1.Write("@GPS" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iEnb = Convert.ToUInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iEnb = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// NO and ER mean no subject is stored, giving true with "". Any other status or an
        /// exception gives "" and false. Only field 3 is kept, so a subject containing the
        /// separator is cut at it.
        /// </summary>
        public bool getEmSubject(out string mSubj, out string strReport) //取得郵件主旨
        {
            try
            {
                frmMain.serialPort1.Write("@MSUBJ" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    mSubj = strArr[3];
                    return true;
                }
                else if ((strArr[2] == "NO") || (strArr[2] == "ER"))
                {
                    mSubj = "";
                    return true;
                }
                else
                {
                    mSubj = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                mSubj = "";
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Fields 3 to 6 give baud rate, parity, data bits and stop bits as unsigned numbers.
        /// Failure returns 9600, 0, 8 and 1, so the outputs always hold usable serial settings even
        /// when the return is false.
        /// </summary>
        public bool getR485Cfg(out uint iBaudrate , out uint iParity , out uint iDataBit , out uint iStopBit , out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@ST485" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iBaudrate = Convert.ToUInt32(strArr[3]);
                    iParity = Convert.ToUInt32(strArr[4]);
                    iDataBit = Convert.ToUInt32(strArr[5]);
                    iStopBit = Convert.ToUInt32(strArr[6]);
                    return true;
                }
                else
                {
                    iBaudrate = 9600;
                    iParity = 0;
                    iDataBit = 8;
                    iStopBit = 1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iBaudrate = 9600;
                iParity = 0;
                iDataBit = 8;
                iStopBit = 1;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getDIInfo(uint iCh , out uint iType, out uint iTriHTm, out uint iRetHTm, out uint iDOCType, out uint iDOCh, out uint iDOOn, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@DIINF" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iType = Convert.ToUInt32(strArr[3]);
                    iTriHTm = Convert.ToUInt32(strArr[4]);
                    iRetHTm = Convert.ToUInt32(strArr[5]);
                    iDOCType = Convert.ToUInt32(strArr[6]);
                    iDOCh = Convert.ToUInt32(strArr[7]);
                    iDOOn = Convert.ToUInt32(strArr[8]);
                    return true;
                }
                else
                {
                    iType = 0;
                    iTriHTm = 0;
                    iRetHTm = 0;
                    iDOCType = 0;
                    iDOCh = 0;
                    iDOOn = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iType = 0;
                iTriHTm = 0;
                iRetHTm = 0;
                iDOCType = 0;
                iDOCh = 0;
                iDOOn = 0;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getAIInfo(uint iCh, uint iCondition, out uint iType, out uint iAIVal, out uint iTriHTm, out uint iRetHTm, out uint iDOCType, out uint iDOCh, out uint iDOOn, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@AIINF" + iCh + strSplit + iCondition + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iType = Convert.ToUInt32(strArr[4]);
                    iAIVal = Convert.ToUInt32(strArr[5]);
                    iTriHTm = Convert.ToUInt32(strArr[6]);
                    iRetHTm = Convert.ToUInt32(strArr[7]);
                    iDOCType = Convert.ToUInt32(strArr[8]);
                    iDOCh = Convert.ToUInt32(strArr[9]);
                    iDOOn = Convert.ToUInt32(strArr[10]);
                    return true;
                }
                else
                {
                    iType = 0;
                    iAIVal = 0;
                    iTriHTm = 0;
                    iRetHTm = 0;
                    iDOCType = 0;
                    iDOCh = 0;
                    iDOOn = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iType = 0;
                iAIVal = 0;
                iTriHTm = 0;
                iRetHTm = 0;
                iDOCType = 0;
                iDOCh = 0;
                iDOOn = 0;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getSPIC(out int iPIN1, out int iPUK1, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@SPIC" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iPIN1 = Convert.ToInt32(strArr[3]);
                    iPUK1 = Convert.ToInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iPIN1 = -1;
                    iPUK1 = -1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iPIN1 = -1;
                iPUK1 = -1;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getSPIC(out int iPINState, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@ISCPIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iPINState = Convert.ToInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iPINState = -2;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iPINState = -2;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Field 3 is iStatus and field 4 iFreeSize. On failure iStatus is 1, not 0, and iFreeSize
        /// is 0.
        /// </summary>
        public bool getSD_Status(out uint iStatus, out uint iFreeSize, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@STSD" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iStatus = Convert.ToUInt32(strArr[3]);
                    iFreeSize = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iStatus = 1;
                    iFreeSize = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iStatus = 1;
                iFreeSize = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Reads iStatus and iErrCode from fields 3 and 4; both are 0 on failure.
        /// </summary>
        public bool getGPRS_Status(out uint iStatus, out uint iErrCode, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@STGPRS" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iStatus = Convert.ToUInt32(strArr[3]);
                    iErrCode = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iStatus = 0;
                    iErrCode = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iStatus = 0;
                iErrCode = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Field 3 is a numeric status and field 4 is returned as raw text in strData; text holding
        /// the separator would be cut there. Failure gives 0 and "".
        /// </summary>
        public bool getGPS_Status(out uint iStatus,out string strData, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@STGPS" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iStatus = Convert.ToUInt32(strArr[3]);
                    strData = strArr[4];
                    return true;
                }
                else
                {
                    iStatus = 0;
                    strData = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                iStatus = 0;
                strData = "";
                strReport = ex.Message;
                return false;
            }
        }
        public bool getMdev_Status(int iCh, out string strName , out uint iAddr, out uint iStatus, out uint iTime, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@STMDEV" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit); 
                if (strArr[2] == "OK")
                {
                    strName = strArr[3];
                    iAddr = Convert.ToUInt32(strArr[4]);
                    iStatus = Convert.ToUInt32(strArr[5]);
                    iTime = Convert.ToUInt32(strArr[6]);
                    return true;
                }
                else if (strArr[2] == "ER")
                {
                    strName = "";
                    iAddr = 0;
                    iStatus =0;
                    iTime = 0;
                    return true;
                }
                else
                {
                    strName = "";
                    iAddr = 0;
                    iStatus = 0;
                    iTime = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                strName = "";
                iAddr = 0;
                iStatus = 0;
                iTime = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Convert.ToSingle parses with the invariant culture, as the unit sends "1.5" whatever
        /// the system's decimal separator.
        /// </summary>
        public bool getAIVal(out float AIV_Org, out float AIV_Cal, out string strReport)
        {
            // Fields 3 and 4 become AIV_Org and AIV_Cal. Both are 0 on any failure, including a
            // field that does not parse as a number.
            try
            {
                frmMain.serialPort1.Write("@AIV" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    AIV_Org = Convert.ToSingle(strArr[3], System.Globalization.CultureInfo.InvariantCulture);
                    AIV_Cal = Convert.ToSingle(strArr[4], System.Globalization.CultureInfo.InvariantCulture);
                    return true;
                }
                else
                {
                    AIV_Org = 0;
                    AIV_Cal = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                AIV_Org = 0;
                AIV_Cal = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Parsed with the invariant culture, like getAIVal.
        /// </summary>
        public bool getAICal(out float gain, out float offset, out string strReport)
        {
            // gain comes from field 3 and offset from field 4. Both are 0 on failure, so a failed
            // read yields a gain of 0 rather than 1.
            try
            {
                frmMain.serialPort1.Write("@AICAL" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    gain = Convert.ToSingle(strArr[3], System.Globalization.CultureInfo.InvariantCulture);
                    offset = Convert.ToSingle(strArr[4], System.Globalization.CultureInfo.InvariantCulture);
                    return true;
                }
                else
                {
                    gain = 0;
                    offset = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                gain = 0;
                offset = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Four unsigned fields, 3 to 6, fill iSleepTm, iAwakeTm, iRTURetryTm and iGPSRetryTm in
        /// that order; all are 0 on failure.
        /// </summary>
        public bool getSleepTime(out uint iSleepTm ,out uint iAwakeTm ,out uint iRTURetryTm , out uint iGPSRetryTm, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@SLEEPTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iSleepTm = Convert.ToUInt32(strArr[3]);
                    iAwakeTm = Convert.ToUInt32(strArr[4]);
                    iRTURetryTm = Convert.ToUInt32(strArr[5]);
                    iGPSRetryTm = Convert.ToUInt32(strArr[6]);
                    return true;
                }
                else
                {
                    iSleepTm = 0;
                    iAwakeTm = 0;
                    iRTURetryTm = 0;
                    iGPSRetryTm = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iSleepTm = 0;
                iAwakeTm = 0;
                iRTURetryTm = 0;
                iGPSRetryTm = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns up to 32 values. Fields 3 onward fill iAddr from index 0, and unused entries
        /// stay 0. More than 32 values overrun the array, and the catch then zeroes it all.
        /// </summary>
        public bool getMdevDIAddr(int iCh, out uint[] iAddr, out string strReport)
        {
            string[] strArr;
            int i;
            iAddr = new uint[32];
            try
            {
                // A new uint array is already all zeros, so this loop and the ER and failure loops
                // only restate that.
                for (i = 0; i < 32; i++)
                {
                    iAddr[i] = 0;
                }
                frmMain.serialPort1.Write("@MDIADDR" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    // Every field after the status is parsed, so a trailing separator in the reply
                    // leaves an empty last field. Convert.ToUInt32 rejects that field, and the
                    // call ends in the catch.
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = Convert.ToUInt32(strArr[i]);
                    }
                    return true;
                }
                else if (strArr[2] == "ER")
                {
                    // ER is an empty slot: true with all entries 0.
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return true;
                }
                else
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                for (i = 0; i < iAddr.Length; i++)
                {
                    iAddr[i] = 0;
                }
                strReport = ex.Message;
                return false;
            }
        }
        public bool getMdevDOAddr(int iCh, out uint[] iAddr, out string strReport)
        {
            string[] strArr;
            int i;
            iAddr = new uint[32];
            try
            {
                for (i = 0; i < 32; i++)
                {
                    iAddr[i] = 0;
                }
                frmMain.serialPort1.Write("@MDOADDR" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = Convert.ToUInt32(strArr[i]);
                    }
                    return true;
                }
                else if (strArr[2] == "ER")
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return true;
                }
                else
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                for (i = 0; i < iAddr.Length; i++)
                {
                    iAddr[i] = 0;
                }
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Same pattern with 16 entries. A reply with more than 16 values, that is more than 19
        /// fields, throws and returns all zeros.
        /// </summary>
        public bool getMdevAIAddr(int iCh, out uint[] iAddr, out string strReport)
        {
            string[] strArr;
            int i;
            iAddr = new uint[16];
            try
            {
                for (i = 0; i < 16; i++)
                {
                    iAddr[i] = 0;
                }
                frmMain.serialPort1.Write("@MAIADDR" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = Convert.ToUInt32(strArr[i]);
                    }
                    return true;
                }
                else if (strArr[2] == "ER")
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return true;
                }
                else
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                for (i = 0; i < iAddr.Length; i++)
                {
                    iAddr[i] = 0;
                }
                strReport = ex.Message;
                return false;
            }
        }
        public bool getMdevAOAddr(int iCh, out uint[] iAddr, out string strReport)
        {
            string[] strArr;
            int i;
            iAddr = new uint[16];
            try
            {
                for (i = 0; i < 16; i++)
                {
                    iAddr[i] = 0;
                }
                frmMain.serialPort1.Write("@MAOADDR" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = Convert.ToUInt32(strArr[i]);
                    }
                    return true;
                }
                else if (strArr[2] == "ER")
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return true;
                }
                else
                {
                    for (i = 3; i < strArr.Length; i++)
                    {
                        iAddr[i - 3] = 0;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                for (i = 0; i < iAddr.Length; i++)
                {
                    iAddr[i] = 0;
                }
                strReport = ex.Message;
                return false;
            }
        }
        public bool getMDevSpeed(string strMdevID ,uint uiMdevFC , int iMdevAddr, int iMdevTimeout , out int iResult , out uint iTime , out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@MSPEED" + strSplit + strMdevID + strSplit + uiMdevFC + strSplit + iMdevAddr + strSplit + iMdevTimeout + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iResult = Convert.ToInt32(strArr[3]);
                    iTime = Convert.ToUInt32(strArr[4]);
                    return true;
                }
                else
                {
                    iResult = 0;
                    iTime = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iResult = 0;
                iTime = 0;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getMDevTimeout(out int iTimeout , out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@MTMOUT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iTimeout = Convert.ToInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iTimeout = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iTimeout = 0;
                strReport = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Parsed with the invariant culture. Both readings default to 0.0 on failure.
        /// </summary>
        public bool getTempAndHumidity(out float fTemperature , out float fHumidity , out string strReport)
        {
            // Temperature comes from field 3 and humidity from field 4. Both parse as signed
            // floats, so readings below zero are accepted.
            try
            {
                frmMain.serialPort1.Write("@STTH" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    fTemperature = Convert.ToSingle(strArr[3], System.Globalization.CultureInfo.InvariantCulture);
                    fHumidity = Convert.ToSingle(strArr[4], System.Globalization.CultureInfo.InvariantCulture);
                    return true;
                }
                else
                {
                    fTemperature = 0.0f;
                    fHumidity = 0.0f;
                    return false;
                }
            }
            catch (Exception ex)
            {
                fTemperature = 0.0f;
                fHumidity = 0.0f;
                strReport = ex.Message;
                return false;
            }
        }
        public bool getTH(out uint iEnb, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@TH" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                string[] strArr = strReport.Split(chrSplit);
                if (strArr[2] == "OK")
                {
                    iEnb = Convert.ToUInt32(strArr[3]);
                    return true;
                }
                else
                {
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                iEnb = 0;
                strReport = ex.Message;
                return false;
            }
        }
    }
}
