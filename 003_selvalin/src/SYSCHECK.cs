/*
 * Checks a product licence stored under the current user's registry and reports a few system
 * details. A serial pair is kept as the values "keys" and "count" under one HKCU subkey, with an
 * older subkey used only as a source to copy from. check_version reads that pair, compares keys
 * with a code that Make_key derives from count by SHA-1, and returns a licence tier. server_check
 * runs a TCP exchange whose expected greeting is stored encrypted and decoded by the RC4-style
 * zion cipher. Helpers convert between base 36 and decimal, and exception appends every caught
 * failure to an XML err.log beside the executable.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;
using System.Net.Sockets;
using System.IO;

using System.Data;


namespace selvalin
{
    public class SYSCHECK
    {
        /// <summary>
        /// Status text exposed through system; in this class only check_version assigns it, either
        /// "-1" or "-2", and it stays null until then.
        /// </summary>
        private string sys;
        /// <summary>
        /// Exposed through system_s5 and read by server_check through show_seed; the constructor
        /// sets it to an empty string and nothing in this class changes it.
        /// </summary>
        private string sys_s5;

        public int ins = 0;

        /// <summary>
        /// HKCU subkey that holds the current "keys", "count" and "lang" values; regist_old is read
        /// only by check_version, to copy an older pair across.
        /// </summary>
        private string regist = @"SOFTWARE\SolleRex2015WORLD";
        private string regist_old = @"SOFTWARE\SolleRex2015";

        public SYSCHECK()
        {

            sys_s5 = "";
        }

        public string system
        {
            get { return sys; }

        }

        public string system_s5
        {
            get { return sys_s5; }

        }
        

        /// <summary>
        /// Hashes the text with SHA-1 using the system default encoding, then writes each of the 20
        /// hash bytes in decimal with no separators and no padding. The result can be 20 to 60
        /// digits long, and it is cut to 40; for example, bytes 7 and 200 give "7200". Empty or
        /// null input returns "".
        /// </summary>
        public string S5(string da)
        {

            string chross = "";
            try
            {
                if (da == null || da == "")
                {

                    return "";
                }
                byte[] locdata = System.Text.Encoding.Default.GetBytes(da);
                System.Security.Cryptography.SHA1 mySHA1 = new System.Security.Cryptography.SHA1Managed();
                locdata = mySHA1.ComputeHash(locdata);

                foreach (byte bb in locdata)
                {
                    chross += bb.ToString();
                }

                if (chross.Length > 40) return chross.Substring(0, 40);
                else return chross;
            }
            catch (Exception S5ee)
            {
                exception(S5ee.ToString());
            }
            return chross;
        }

        public string check_system()
        {
            string RegSubKey = "";
            
            try
            {

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return RegSubKey;
        }

        /// <summary>
        /// Stores insert[0] as "keys" and insert[1] as "count", creating the subkey if needed. An
        /// array with fewer than two items throws, and the error is logged and false is returned.
        /// </summary>
        public bool regi_insert(string[] insert)
        {
            try
            {
                Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;

                HKCU = HKCU.CreateSubKey(regist);
                HKCU.SetValue("keys", insert[0]);
                HKCU.SetValue("count", insert[1]);
                return true;
            }
            catch (Exception eee)
            {
                exception(eee.ToString());
            }
            return false;
        }

        /// <summary>
        /// Returns the stored keys/count pair, or two empty strings when the subkey has no values.
        /// If one value is missing, the exception is swallowed without logging, so arr[0] may
        /// already be filled while arr[1] stays empty.
        /// </summary>
        public string[] regi_value()
        {
            string[] arr = { "", "" };
            try
            {
                Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;
                HKCU = HKCU.CreateSubKey(regist);
                if (HKCU == null || HKCU.ValueCount == 0)
                {

                    return arr;
                }
                arr[0] = HKCU.GetValue("keys").ToString();
                arr[1] = HKCU.GetValue("count").ToString();
            }
            catch
            {

            }
            return arr;
        }

        private string regi_search()
        {
            return "";
        }

        public bool server_check()
        {

            string o1 = "195 155 195 163 195 152 9 195 145";            

            string regi_data = regi_search();
            string RegSubKey = "";
            
            string regi_key;
            string keys = "z";
            regi_key = "";
            // The stored data must hold a 20-character registration key followed by the expected
            // reply digits; anything shorter fails at once.
            if (regi_data.Length < 20) return false;
            else
            {
                
                RegSubKey = show_seed(system_s5);
                regi_key = regi_data.Substring(0, 20);
                keys = regi_data.Substring(20).Trim();
                try
                {
                    Socket Server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    try
                    {
                        IPEndPoint EndPoint = new IPEndPoint(IPAddress.Parse("203.0.113.10"), 65510);

                        Server.Connect(EndPoint);
                        byte[] data = new byte[12];

                        // Reads at most 12 bytes of the server greeting. Characters 4 to 8 must
                        // equal the decrypted o1 text. A greeting under 9 characters makes
                        // Substring throw, which lands in the inner catch.
                        int length = Server.Receive(data, 12, SocketFlags.None);
                        char[] chars = Encoding.UTF8.GetChars(data, 0, length);
                        if (new string(chars).Substring(4, 5) == zion_runner(o1))
                        {
                            // Builds the request as a 4-character header followed by the seed and
                            // the 20-character key. The first header character is overwritten with
                            // the total character count; for a 10-character seed that is 4 + 10 +
                            // 20 = 34.
                            char[] ins = ("\0\0\u0001\0" + RegSubKey + regi_key).ToCharArray();
                            ins[0] = (char)ins.Length;

                            byte[] send_data = Encoding.UTF8.GetBytes(ins);

                            Server.Send(send_data, 0, send_data.Length, SocketFlags.None);



                            byte[] data1 = new byte[20];

                            length = Server.Receive(data1, 20, SocketFlags.None);


                            Server.Shutdown(SocketShutdown.Both);
                            Server.Close();

                            string sss = "";

                            // Keeps only the digit characters of the up-to-20-byte reply, so
                            // padding or separators do not matter. The digits must then equal the
                            // text stored after the first 20 characters.
                            char[] charss = Encoding.UTF8.GetChars(data1);

                            for (int i = 0; i < charss.Length; i++)
                            {
                                if (char.IsNumber(charss[i]))
                                {
                                    sss += charss[i].ToString();
                                }
                            }



                            if (sss == keys) return true;
                        }

                    }
                    catch
                    {
                        // On any socket or parsing failure, the result falls back to whether
                        // regi_search returns any data, not to a server answer.
                        if (Server.Connected) Server.Close();
                        if (regi_search() != "") return true;
                        else return false;
                    }

                }
                catch (Exception eeee)
                {
                    exception(eeee.ToString());
                }
            }
           
            return false;
        }

        /// <summary>
        /// RC4-style stream cipher keyed with the fixed string in key_char. The first loops fill
        /// the 256-entry state with 0..255 and mix it with the key repeated to 256 characters. The
        /// last loop produces one keystream value per input character and XORs it in. The state is
        /// rebuilt on every call, so applying zion twice to the same text gives back the original,
        /// which is why one method serves both directions.
        /// </summary>
        public char[] zion(char[] inp)
        {
            long inp_size = inp.Length;
            char[] enc = new char[257]; // 암호화 스트림
            char[] key = new char[257]; // 키 스트림
            long n_loop, l_loop, l_inx1 = 0, l_inx2 = 0, l_inx3 = 0;
            char[] key_char = "www.sollerex.co.kr".ToCharArray();

            long key_size = key_char.Length;

            char m_inx = '\0';
            char enc_char = '\0';
            // 암호화 스트림을 만든다.
            for (n_loop = 0; n_loop < 256; n_loop++)
            {
                enc[n_loop] = (char)n_loop;
            }

            // 키 스트림을 만든다.
            l_inx1 = 0;
            for (n_loop = 0; n_loop < 256; n_loop++)
            {
                if (l_inx1 == key_size)
                    l_inx1 = 0;
                key[n_loop] = key_char[l_inx1++];
            }

            // 키의 값에 따라 암호화 스트림 혼합
            l_inx2 = 0;
            for (n_loop = 0; n_loop < 256; n_loop++)
            {
                l_inx2 = (l_inx2 + enc[n_loop] + key[n_loop]) % 256;

                m_inx = enc[n_loop];
                enc[n_loop] = enc[l_inx2];
                enc[l_inx2] = m_inx;
            }


            // XOR 시켜 암호화/복호화 처리
            l_inx1 = l_inx2 = 0;
            char[] outp = new char[inp.Length];
            for (l_loop = 0; l_loop < inp_size; l_loop++)
            {
                l_inx1 = (l_inx1 + 1) % 256;
                l_inx2 = (l_inx2 + enc[l_inx1]) % 256;
                m_inx = enc[l_inx1];
                enc[l_inx1] = enc[l_inx2];
                enc[l_inx2] = m_inx;

                l_inx3 = (enc[l_inx1] + enc[l_inx2]) % 256;
                enc_char = enc[l_inx3];
                // XOR works on the full 16-bit char, but keystream values never exceed 255, so
                // only the low byte of each character changes.
                outp[l_loop] = (char)(inp[l_loop] ^ enc_char);
            }
            return outp;
        }

        /// <summary>
        /// Turns space-separated decimal byte values such as "12 200 7" into bytes, decodes them as
        /// UTF-8 and deciphers them with zion. A value outside 0..255 or a non-number throws in
        /// Convert.ToByte, is logged, and the result is "".
        /// </summary>
        public string zion_runner(string str)
        {
            try
            {
                string[] checker = str.Split(' ');
                byte[] outp = new byte[checker.Length];
                for (int i = 0; i < checker.Length; i++)
                {
                    outp[i] = Convert.ToByte(checker[i].Trim());
                }
                char[] res = zion(Encoding.UTF8.GetChars(outp));
                return new string(res);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return "";
        }


        /// <summary>
        /// Reverse of zion_runner: enciphers the string, encodes the result as UTF-8 and writes the
        /// bytes as space-separated decimals. Any enciphered char at or above 128 becomes two UTF-8
        /// bytes, which zion_runner's UTF-8 decoding joins back into one.
        /// </summary>
        public string zion_runner2(string str)
        {
            byte[] outp = Encoding.UTF8.GetBytes(zion(str.ToCharArray()));
            string out_str = "";
            for (int i = 0; i < outp.Length; i++)
            {
                out_str += outp[i].ToString() + " ";
            }

            return out_str.Trim();
        }

        /// <summary>
        /// Shifts a character code: 10 is added to digits and 55 to anything else.
        /// </summary>
        private char convert(char aa)
        {
            int gapy = Convert.ToInt32(aa);

            if (!char.IsNumber(aa))
            {
                gapy += 55;
            }
            else
            {
                gapy += 10;
            }

            return (char)gapy;
        }

        /// <summary>
        /// Gives one base-36 digit: 0..9 stay numeric, and 10..35 become 'A'..'Z' through +55 (10 →
        /// 'A', 35 → 'Z').
        /// </summary>
        private string co(long aaa)
        {
            if (aaa > 9)
                return ((char)(aaa + 55)).ToString();
            else return aaa.ToString();
        }

        /// <summary>
        /// Parses a base-36 string with the most significant digit first. Each digit is multiplied
        /// by 36 to the power of the number of digits after it; for example, "1Z" = 1×36 + 35 = 71.
        /// Letters are read as code minus 55, so only uppercase A..Z give 10..35. Any exception
        /// makes the result 0.
        /// </summary>
        public long co2(string aaa)
        {
            int len = aaa.Length;
            int a = 0;

            long result = 0;
            try
            {

                char[] chars = new char[aaa.Length];

                for (int i = 0; i < aaa.Length; i++)
                {
                    a = 0;
                    len -= 1;
                    if (char.IsNumber(aaa, i)) a = Convert.ToInt32(aaa[i].ToString());
                    else
                    {
                        a = aaa[i] - 55;
                    }

                    int ba = 1;

                    if (len != 0)
                    {
                        ba = 1;
                        for (int k = 0; k < len; k++) ba *= 36;
                    }

                    result += (a * ba);
                }
                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Converts a decimal string to base 36 by taking the remainder mod 36 repeatedly and then
        /// reversing the digits. For example, 71 gives "Z" (71 % 36 = 35) with 1 left over, and
        /// reversing gives "1Z". The number is first rounded through ConvertInt64.
        /// </summary>
        public string con_36(string aaa)
        {
            string return_str = "";

            long a = ConvertInt64(aaa);

            System.Collections.ArrayList data = new System.Collections.ArrayList();

            try
            {

                while (a > 36)
                {
                    data.Add(co(a % 36));
                    a /= 36;
                }

                data.Add(co(a));

                for (int i = data.Count - 1; i > -1; i--) return_str += data[i].ToString();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return return_str;
        }

        /// <summary>
        /// Takes every second character of the string. If the first character is an even digit, it
        /// takes the odd positions; otherwise it takes the even positions. For example, "4a1b2c"
        /// starts with 4, so it takes positions 1, 3 and 5 and gives "abc". The first character
        /// must be a digit, or Convert.ToInt32 throws.
        /// </summary>
        private string show_seed(string aaa)
        {

            int a = 0;

            char[] bb = new char[aaa.Length / 2];

            if (Convert.ToInt32(aaa.Substring(0, 1)) % 2 == 0)
            {

                for (int i = 1; i < aaa.Length; i += 2)
                {

                    bb[a] = aaa[i];
                    a += 1;
                }
            }
            else
            {
                for (int i = 0; i < aaa.Length; i += 2)
                {
                    bb[a] = aaa[i];
                    a += 1;
                }
            }
            return new string(bb);
        }

        /// <summary>
        /// Refuses keys whose first 7 characters match a blocked prefix, then accepts only a key
        /// equal to Make_key(count). Headers 3, 4 and 5 all fall to the default case of
        /// Make_header2, so they name the same prefix. A key under 7 characters throws, and this
        /// method does not catch it.
        /// </summary>
        public bool check_true(string count, string key)
        {
                if (
                    key.Substring(0, 7) == Make_header2(3) ||
                    key.Substring(0, 7) == Make_header2(4) ||
                    key.Substring(0, 7) == Make_header2(5) 
                    
                    || key.Substring(0, 7) == Make_header2_old(1)
                    ) return false;
                if (key == Make_key(count)) return true;

                else return false;
        }

        /// <summary>
        /// Derives a 24-character key from text. It takes the first 40 decimal digits of the SHA-1
        /// bytes, splits them into 20 two-digit numbers and divides each by 3, giving 0..33. Values
        /// above 9 become letters through +55. A dash goes before every fourth value after the
        /// first, giving five groups of four. For example, the pair "87" gives 29, which becomes
        /// 'T', and "05" gives 1. Substring throws if the hash digits total fewer than 40.
        /// </summary>
        private string Make_key(string aaa)
        {
            string keyss = "";
            string keysss = "";
            byte[] mdata = Encoding.UTF8.GetBytes(aaa);
            System.Security.Cryptography.SHA1 mySHA1 = new System.Security.Cryptography.SHA1Managed();
            mdata = mySHA1.ComputeHash(mdata);

            foreach (byte bb in mdata)
            {
                keysss += bb.ToString();
            }

            keysss = keysss.Substring(0, 40);

            int m = 0;
            keyss = "";
            for (int i = 0; i < 20; i++)
            {
                m = 0;
                m = Convert.ToInt32(keysss.Substring(i * 2, 2)) / 3;
                if (i != 0 && i % 4 == 0) keyss += "-";

                if (m > 9)
                {
                    keyss += (Convert.ToChar(m + 55)).ToString();
                }
                else keyss += m;
            }
            return keyss;
        }

        /// <summary>
        /// Maps a header number from 7 to 16 to a fixed 7-character prefix that ends with a dash;
        /// any other number gets the default prefix.
        /// </summary>
        private string Make_header2(int count)
        {

            switch (count)
            {
                case 7:

                    return "BZPB1S-";
                case 8:

                    return "BZPN3S-";
                case 9:

                    return "BZPN5S-";
                case 10:

                    return "BZPB1N-";
                case 11:

                    return "BZPN3N-";
                case 12:
                    return "BZPN5N-";
                case 13:

                    return "BZPB1L-";

                case 14:

                    return "BENB1S-";
                case 15:

                    return "BENN3S-";
                case 16:

                    return "BZNN5S-";
                default:

                    return "BZPB1L-";


            }
        }

        /// <summary>
        /// Returns the same prefix whatever count is.
        /// </summary>
        private string Make_header2_old(int count)
        {
            int a = count;

            return "IBSC5D-";

        }

        /// <summary>
        /// Deletes the older licence subkey under HKCU\SOFTWARE. DeleteSubKey throws when that
        /// subkey does not exist, and nothing here catches it.
        /// </summary>
        public bool check()
        {


            Microsoft.Win32.RegistryKey ree = Microsoft.Win32.Registry.CurrentUser;
            ree = ree.CreateSubKey(@"SOFTWARE");
            ree.DeleteSubKey("SolleRex2015");

            return true;
        }

        /// <summary>
        /// Returns -1 or -2 for two special "keys" values, a nonzero result from
        /// EASYSERIAL.check_serial, or 1 or 2 for a valid key; otherwise it returns 0.
        /// </summary>
        public int check_version()
        {
            int return_bool = 0;
            string keys = "";
            string regi_check = "";
            try
            {
                Microsoft.Win32.RegistryKey ree = Microsoft.Win32.Registry.CurrentUser;
                ree = ree.CreateSubKey(regist);
                if (ree == null || ree.ValueCount == 0)
                {
                    // With no current values, the pair is copied from the older subkey, so later
                    // reads work on the current one.
                    Microsoft.Win32.RegistryKey ree2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regist_old);

                    if (ree2 == null && ree2.ValueCount == 0) return 0;

                    ree.SetValue("keys", ree2.GetValue("keys"));
                    ree.SetValue("count", ree2.GetValue("count"));
                }
                if (ree == null && ree.ValueCount == 0)
                {
                    if (ree == null && ree.ValueCount == 0) return 0;
                }
                else
                {
                    keys = ree.GetValue("keys").ToString();
                    regi_check = ree.GetValue("count").ToString();
                    

                    // The first special value is rewritten to the second one, so the next call
                    // returns -2 instead of -1.
                    if (keys == "www.altafen.com")
                    {
                        ree.SetValue("keys", "www.sollerex.co.kr");
                        sys = "-1";
                        return -1;
                    }
                    else if (keys == "www.sollerex.co.kr")
                    {
                        sys = "-2";
                        return -2;

                    }

                    EASYSERIAL chk = new EASYSERIAL();
                    return_bool = chk.check_serial(keys, regi_check);
                    if (return_bool != 0) return return_bool;

                    // Only counts that start with header 14, 15 or 16 go on to the key comparison;
                    // all other counts give 0.
                    if (regi_check.Substring(0, 7) == Make_header2(14) ||
                        regi_check.Substring(0, 7) == Make_header2(15) ||
                        regi_check.Substring(0, 7) == Make_header2(16)
                        )
                    {
                    }
                    else
                    {
                        return 0;
                    }


                    if (Make_key(regi_check) == keys)
                    {
                        // The fourth character of count sets the tier. For example, header 14 has
                        // 'B' there and gives 1, and header 15 has 'N' and gives 2.
                        if (regi_check.Substring(3, 1) == "B" || regi_check.Substring(3, 1) == "b")
                        {
                            return 1;
                        }
                        else return 2;
                    }

                }
            }
            catch (Exception aa)
            {
                exception(aa.ToString());
            }

            return 0;
        }
        /// <summary>
        /// Rounds the value half away from zero through Roundup and returns it as a long. If
        /// conversion fails, it falls back to the digits before the first '.'.
        /// </summary>
        public long ConvertInt64(object aaa)
        {
            long return_long;

            if (aaa == "") return_long = 0;
            else
            {
                try
                {
                    return_long = Convert.ToInt64(Roundup(aaa.ToString(), 0));
                }
                catch
                {
                    return_long = Convert.ToInt64(aaa.ToString().Split('.')[0]);
                }


            }

            return return_long;
        }

        /// <summary>
        /// Rounds to the given number of decimal places with halves moving away from zero. For
        /// example, "2.5" gives 3 and "-2.5" gives -3. Text that is not a number is returned
        /// unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {

            try
            {
                var numb = Convert.ToDouble(value);
                var sign = Math.Sign(numb);
                var pow = Math.Pow(10, digits);
                var step1 = Math.Abs(numb) * pow + .5;
                var step2 = Math.Floor(step1);
                var step3 = sign * step2 / pow;
                return step3.ToString();
            }
            catch
            {
                return value;
            }


        }


        /// <summary>
        /// Reads a string value from HKLM. A missing subkey returns "" at once. A missing value
        /// makes ToString throw on null, which is logged and also returns "".
        /// </summary>
        public string HKLM_GetString(string path, string key)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(path);
                if (rk == null) return "";
                return rk.GetValue(key).ToString();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return "";
            }
        }


        /// <summary>
        /// Returns "&lt;product name&gt;_&lt;version&gt;" and adds "_&lt;release&gt;" when the full
        /// v4 framework key exists. When the full key has no version, the client key is tried, and
        /// "NONE" is used if that is empty too. If the release value cannot be parsed, the
        /// exception is logged and only the version is kept.
        /// </summary>
        public string GetFrameWorkInformation()
        {

            string rs = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName");
            //.Net4.0
            string rs2 = HKLM_GetString(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Version");

            try
            {
                if (rs2 == "")
                {
                    rs2 = HKLM_GetString(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4.0\Client", "Version");
                    if (rs2 == "") rs2 = "NONE";
                }
                else
                {
                    rs2 += "_" + (Convert.ToInt32(HKLM_GetString(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release").ToString(), 10));
                }
            }
            catch (Exception eeeoo)
            {
                exception(eeeoo.ToString());
            }


            return rs + "_" + rs2;
        }

        /// <summary>
        /// Appends a timestamp, a newline and the message as a new row in the "log" table of
        /// err.log. The whole file is loaded into a DataSet and written back on each call. Any
        /// failure while logging is ignored, so logging can never raise an error itself.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet dss = new DataSet();
                if(new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists ) dss.ReadXml(Application.StartupPath + "\\err.log");

                if (!dss.Tables.Contains("log")) dss.Tables.Add("log");
                if (!dss.Tables["log"].Columns.Contains("list")) dss.Tables["log"].Columns.Add("list");
                DataRow row = dss.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;

                dss.Tables["log"].Rows.Add(row);
                dss.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch{}
        }


/// <summary>
/// Reads the "lang" value from the current subkey and maps its exact, case-sensitive code to a
/// language. A missing subkey, a missing value or an unknown code all give English.
/// </summary>
public clsCommon.language_enum check_lang(){

    Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;

    HKCU = HKCU.OpenSubKey(regist,true);

    if (HKCU == null) return clsCommon.language_enum.English;
    else
    {

        if (HKCU.GetValue("lang") != null)
        {
            switch (Convert.ToString(HKCU.GetValue("lang")))
            {
                case "eng": return clsCommon.language_enum.English;
                case "kor": return clsCommon.language_enum.Korea;
                case "jap": return clsCommon.language_enum.Japan;
                case "chn": return clsCommon.language_enum.China;
                case "viet": return clsCommon.language_enum.Vietnam;
                case "Etc1": return clsCommon.language_enum.Etc1;
                case "Etc2": return clsCommon.language_enum.Etc2;
            }
        }
        return clsCommon.language_enum.English;
    }

}

    }
}
