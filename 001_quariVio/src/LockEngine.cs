/*
 * Ties the program's activation to the machine's BIOS. The code reads six Win32_BIOS properties
 * through WMI, hashes them with MD5, and mixes chosen hex characters with characters of
 * PublicClass.LockKey into three codes shown on a Frm_unlock form. GetActiveCode rearranges those
 * codes and the key into a 14-character activation code. Unlock compares a typed code with it and,
 * on a match, stores it encrypted in a current-user registry value. IsActive recomputes the code
 * and checks it against a fixed list and then the stored value. CheckTerialVersion separately
 * reads and updates three encrypted columns of Tb_Settings to decide the trial state.
 */
using System;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace quariVio
{
    /// <summary>
    /// Holds no state between calls except ActCode, which IsActive fills; every other value is
    /// recomputed from WMI, the registry or the database on each call.
    /// </summary>
    class LockEngine
    {
           // tanzime shakhese system va barname 
           #region Settings
           private string RegPath = @"Control Panel\Appearance";
           /// <summary>
           /// Name of the registry value inside RegPath that holds the encrypted activation code.
           /// </summary>
           private string RegKeyName = "Active";


        //**** public variables ****
        public string ActCode = "";

        #endregion

        //**********************************
        #region Public Functions
        //**********************************

        //chek sabt shodan dar reg
        public bool IsActive()
        {
            // Opened writable so the value can be created here and later rewritten by Unlock
            // through the same path.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(RegPath, true);
            if (key == null)
            {
                // Runs only on the first check on this user account; the value is seeded so the
                // later GetValue has something to read and Unlock can open the key instead of
                // creating it.
                key = Registry.CurrentUser.CreateSubKey(RegPath);
                key.SetValue(RegKeyName, "");
            }

            // The form is created only to host the three labels that Set_FirstCode writes into;
            // IsActive reads their Text back to build the expected code.
            var frmLock = new Frm_unlock();
            Set_FirstCode(ref frmLock.lbl_fcode1, ref frmLock.lbl_fcode2, ref frmLock.lbl_fcode3);
            // The key itself is passed as the fourth code part, so the result depends on the BIOS
            // hash and on PublicClass.LockKey together; it must match what Unlock computes from
            // the same label texts and key.
            ActCode = GetActiveCode(frmLock.lbl_fcode1.Text, frmLock.lbl_fcode2.Text, frmLock.lbl_fcode3.Text, PublicClass.LockKey);

            string RegDataEncrypt;
            try
            {
                // GetValue falls back to an empty string if the value is missing, and the catch
                // below absorbs any exception from reading or decrypting, so IsActive does not
                // throw on a damaged value.
                RegDataEncrypt = CryptorEngine.Decrypt(key.GetValue(RegKeyName, "").ToString());
            }
            catch
            {
                // A value that cannot be read or decrypted is handled as if nothing had been
                // stored.
                RegDataEncrypt = "";
            }
            // The chain is tested top to bottom and the first match wins; every branch before the
            // registry comparison returns false, so a listed code is refused even when the
            // registry holds that same code. Most entries also require
            // CustomerInfo.dralelio_CustomerCode to equal a given number, so the same code can
            // pass for one customer code and fail for another.
            if (ActCode == "345ADRRACOO52A" && CustomerInfo.dralelio_CustomerCode == 110)
            {
                return false;
            }
            
            else if (ActCode == "3C3ABRRACOO433")
            {
                // This branch tests ActCode alone, with no customer code condition, so it refuses
                // the code whatever dralelio_CustomerCode holds.
                return false;
            }

            else if (ActCode == "A51ABRRACOO6AD")
            {
                return false;
            }

            else if (ActCode == "8E9ABRRACOO5CD" && CustomerInfo.dralelio_CustomerCode == 149)
            {
                return false;
            }
            else if (ActCode == "ADAA1RRACOO7AA" && CustomerInfo.dralelio_CustomerCode == 242)
            {
                return false;
            }
            else if (ActCode == "0D9A4RRACOOD50" && CustomerInfo.dralelio_CustomerCode == 280)
            {
                return false;
            }
            else if (ActCode == "B5DA9RRACOO0C0" && CustomerInfo.dralelio_CustomerCode == 333)
            {
                return false;
            }
            else if (ActCode == "458A5RRACOOD24" && CustomerInfo.dralelio_CustomerCode == 348)
            {
                return false;
            }
            else if (ActCode == "BE9ACRRACOOF5E" && CustomerInfo.dralelio_CustomerCode == 348)
            {
                return false;
            }
            else if (ActCode == "DCAA0RRACOOCF6" && CustomerInfo.dralelio_CustomerCode == 349)
            {
                return false;
            }
            else if (ActCode == "FAOA4RRACOOBF2" && CustomerInfo.dralelio_CustomerCode == 314)
            {
                return false;
            }
            else if (ActCode == "B77A5RRACOO13F" && CustomerInfo.dralelio_CustomerCode == 262)
            {
                return false;
            }
            else if (ActCode == "BB0A4RRACOO46F" && CustomerInfo.dralelio_CustomerCode == 159)
            {
                return false;
            }
            else if (ActCode == "CC5A8RRACOO48A" && CustomerInfo.dralelio_CustomerCode == 110)
            {
                return false;
            }
            else if (ActCode == "BBEA6RRACOOO58D" && CustomerInfo.dralelio_CustomerCode == 268)
            {
                return false;
            }
            else if (ActCode == "1BCA1RRACOOB8B" && CustomerInfo.dralelio_CustomerCode == 138)
            {
                return false;
            }
            else if (ActCode == "48BA1RRACOO6C1S" && CustomerInfo.dralelio_CustomerCode == 409)
            {
                return false;
            }
            else if (ActCode == "FBBA8RRACOOC5D" && CustomerInfo.dralelio_CustomerCode == 314)
            {
                return false;
            }
            else if (ActCode == "0AEAERRACOO77D" && CustomerInfo.dralelio_CustomerCode == 103)
            {
                return false;
            }
            else if (ActCode == "F6AAFRRACOO626" && CustomerInfo.dralelio_CustomerCode == 103)
            {
                return false;
            }
            else if (ActCode == "C61ADRRACOO794" && CustomerInfo.dralelio_CustomerCode == 200)
            {
                return false;
            }
            else if (ActCode == "483AFRRACOOBEF" && CustomerInfo.dralelio_CustomerCode == 179)
            {
                return false;
            }
            else if (ActCode == "352A6RRACOOEF7" && CustomerInfo.dralelio_CustomerCode == 180)
            {
                return false;
            }
            else if (ActCode == "FADA6RRACOOD9A" && CustomerInfo.dralelio_CustomerCode == 180)
            {
                return false;
            }
            else if (ActCode == "4C0A2RRACOO775" && CustomerInfo.dralelio_CustomerCode == 181)
            {
                // The same ActCode appears with two customer codes in consecutive branches; either
                // one leads to false.
                return false;
            }
            else if (ActCode == "4C0A2RRACOO775" && CustomerInfo.dralelio_CustomerCode == 182)
            {
                return false;
            }
            else if (ActCode == "6C7A9RRACOOA59" && CustomerInfo.dralelio_CustomerCode == 181)
            {
                return false;
            }
            else if (ActCode == "6C7A9RRACOOA59" && CustomerInfo.dralelio_CustomerCode == 182)
            {
                return false;
            }
            else if (ActCode == "8D7A2RRACOO731" && CustomerInfo.dralelio_CustomerCode == 382)
            {
                return false;
            }
            else if (ActCode == "DEFA9RRACOO5BA" && CustomerInfo.dralelio_CustomerCode == 360)
            {
                return false;
            }
            else if (ActCode == "E23A9RRACOO7DA" && CustomerInfo.dralelio_CustomerCode == 267)
            {
                return false;
            }
            else if (ActCode == "3D4A8RRACOO99B")
            {
                return false;
            }
            else if (ActCode == "AC0A6RRACOO882" && CustomerInfo.dralelio_CustomerCode == 216)
            {
                return false;
            }
            else if (ActCode == "872A2RRACOO40D" && CustomerInfo.dralelio_CustomerCode == 314)
            {
                return false;
            }
            else if (ActCode == "25BABRRACOO9EF" && CustomerInfo.dralelio_CustomerCode == 497)
            {
                return false;
            }
            else if (ActCode == "C2AA8RRACOO60C" && CustomerInfo.dralelio_CustomerCode == 220)
            {
                return false;
            }
            else if (ActCode == "3C9ABRRACOO1C3" && CustomerInfo.dralelio_CustomerCode == 316)
            {
                return false;
            }
            else if (ActCode == "2CFA0RRACOODC7" && CustomerInfo.dralelio_CustomerCode == 430)
            {
                return false;
            }
            else if (ActCode == "F63A1RRACOO3C4" && CustomerInfo.dralelio_CustomerCode == 397)
            {
                return false;
            }
            else if (ActCode == "20FA5RRACOO60F" && CustomerInfo.dralelio_CustomerCode == 316)
            {
                return false;
            }
            else if (ActCode == "F76A8RRACOOC50" && CustomerInfo.dralelio_CustomerCode == 293)
            {
                return false;
            }
            else if (ActCode == "133A0RRACOO8FC" && CustomerInfo.dralelio_CustomerCode == 452)
            {
                return false;
            }
            else if (ActCode == "DEAA5RRACOO21C" && CustomerInfo.dralelio_CustomerCode == 267)
            {
                return false;
            }
            else if (ActCode == "B27ABRRACOO48F" && CustomerInfo.dralelio_CustomerCode == 583)
            {
                return false;
            }
            else if (ActCode == "E5FA3RRACOOCE6" && CustomerInfo.dralelio_CustomerCode == 323)
            {
                return false;
            }
            else if (ActCode == "FOFAARRACOO542" && CustomerInfo.dralelio_CustomerCode == 451)
            {
                return false;
            }
            else if (ActCode == "F3BA0RRACOO25C" && CustomerInfo.dralelio_CustomerCode == 623)
            {
                return false;
            }
            else if (ActCode == "1D6ABRRACOOA21" && CustomerInfo.dralelio_CustomerCode == 110)
            {
                return false;
            }
            else if (ActCode == "888A9RRACOOFFF" && CustomerInfo.dralelio_CustomerCode == 585)
            {
                return false;
            }
            else if (ActCode == "872ABRRACOO57D" && CustomerInfo.dralelio_CustomerCode == 623)
            {
                return false;
            }
            else if (ActCode == "E07ADRRACOOB06" && CustomerInfo.dralelio_CustomerCode == 445)
            {
                return false;
            }
            else if (ActCode == "B7EABRRACOOE6B" && CustomerInfo.dralelio_CustomerCode == 124)
            {
                return false;
            }
            else if (ActCode == "B66A0RRACOO7A3" && CustomerInfo.dralelio_CustomerCode == 494)
            {
                return false;
            }
            else if (ActCode == "060A0RRACOOA69" && CustomerInfo.dralelio_CustomerCode == 611)
            {
                return false;
            }
            else if (ActCode == "0A8A1RRACOO174" && CustomerInfo.dralelio_CustomerCode == 426)
            {
                return false;
            }
            else if (ActCode == "468A8RRACOO8C1" && CustomerInfo.dralelio_CustomerCode == 426)
            {
                return false;
            }
            else if (ActCode == "C44A6RRACOO066" && CustomerInfo.dralelio_CustomerCode == 426)
            {
                return false;
            }
            else if (ActCode == "E0BA7RRACOOD0D" && CustomerInfo.dralelio_CustomerCode == 644)
            {
                return false;
            }
            else if (ActCode == "80CAARRACOOC9B" && CustomerInfo.dralelio_CustomerCode == 465)
            {
                return false;
            }
            else if (ActCode == "F90A0RRACOOE35" && CustomerInfo.dralelio_CustomerCode == 189)
            {
                return false;
            }
            else if (ActCode == "35DA1RRACOOA52" && CustomerInfo.dralelio_CustomerCode == 479)
            {
                return false;
            }
            else if (ActCode == "721A4RRACOOF1D" && CustomerInfo.dralelio_CustomerCode == 478)
            {
                return false;
            }
            else if (ActCode == "9A9A9RRACOOA5A" && CustomerInfo.dralelio_CustomerCode == 314)
            {
                return false;
            }
            else if (ActCode == "F07A9RRACOO0F4" && CustomerInfo.dralelio_CustomerCode == 242)
            {
                return false;
            }
            else if (ActCode == "189A1RRACOO23A" && CustomerInfo.dralelio_CustomerCode == 508)
            {
                return false;
            }
            else if (ActCode == "459A4RRACOO05D" && CustomerInfo.dralelio_CustomerCode == 508)
            {
                return false;
            }
            else if (ActCode == "D4CA9RRACOO307" && CustomerInfo.dralelio_CustomerCode == 113)
            {
                return false;
            }
            else if (ActCode == "542A6RRACOOFCB" && CustomerInfo.dralelio_CustomerCode == 667)
            {
                return false;
            }
            else if (ActCode == "833A0RRACOO646" && CustomerInfo.dralelio_CustomerCode == 698)
            {
                return false;
            }
            else if (ActCode == "8A0AFRRACOOEF5" && CustomerInfo.dralelio_CustomerCode == 629)
            {
                return false;
            }
            else if (ActCode == "2AAAARRACOO185" && CustomerInfo.dralelio_CustomerCode == 630)
            {
                return false;
            }
            else if (ActCode == "9B6AFRRACOOE84" && CustomerInfo.dralelio_CustomerCode == 289)
            {
                return false;
            }
            else if (ActCode == "385ADRRACOO63A" && CustomerInfo.dralelio_CustomerCode == 698)
            {
                return false;
            }
            else if (ActCode == "441ABRRACOO92A" && CustomerInfo.dralelio_CustomerCode == 698)
            {
                return false;
            }
            else if (ActCode == "4E0AARRACOOFC5" && CustomerInfo.dralelio_CustomerCode == 497)
            {
                return false;
            }
            else if (ActCode == "FEBA0RRACOO88F" && CustomerInfo.dralelio_CustomerCode == 193)
            {
                return false;
            }
            else if (ActCode == "65AAERRACOOBDB" && CustomerInfo.dralelio_CustomerCode == 712)
            {
                return false;
            }
            else if (ActCode == "272AFRRACOOD3E" && CustomerInfo.dralelio_CustomerCode == 421)
            {
                return false;
            }
            else if (ActCode == "E64ACRRACOO065" && CustomerInfo.dralelio_CustomerCode == 141)
            {
                return false;
            }
            else if (ActCode == "929A3RRACOO3D6" && CustomerInfo.dralelio_CustomerCode == 531)
            {
                return false;
            }
            else if (ActCode == "523A6RRACOOEB9" && CustomerInfo.dralelio_CustomerCode == 698)
            {
                return false;
            }
            else if (ActCode == "0F4A3RRACOO2DC" && CustomerInfo.dralelio_CustomerCode == 701)
            {
                return false;
            }
            else if (ActCode == "012ACRRACOO9B7" && CustomerInfo.dralelio_CustomerCode == 698)
            {
                return false;
            }
            else if (ActCode == "DA3A0RRACOO041" && CustomerInfo.dralelio_CustomerCode == 733)
            {
                return false;
            }
            else if (ActCode == "5FCAERRACOO8B3" && CustomerInfo.dralelio_CustomerCode == 314)
            {
                return false;
            }
            else if (ActCode == "DEDAFRRACOO773" && CustomerInfo.dralelio_CustomerCode == 209)
            {
                return false;
            }
            else if (ActCode == "7DFA6RRACOO7A7" && CustomerInfo.dralelio_CustomerCode == 429)
            {
                return false;
            }
            else if (ActCode == "E91ABRRACOO112" && CustomerInfo.dralelio_CustomerCode == 381)
            {
                return false;
            }
            else if (ActCode == "DFDA0RRACOO17F" && CustomerInfo.dralelio_CustomerCode == 457)
            {
                return false;
            }
            else if (ActCode == "B10ADRRACOO655" && CustomerInfo.dralelio_CustomerCode == 651)
            {
                return false;
            }
            else if (ActCode == "9D7A4RRACOOD47" && CustomerInfo.dralelio_CustomerCode == 356)
            {
                return false;
            }
            else if (ActCode == "29FACRRACOOF4C" && CustomerInfo.dralelio_CustomerCode == 356)
            {
                return false;
            }
            //****************************************************
            else if (ActCode == "BB5ADRRACOO6D0" && CustomerInfo.dralelio_CustomerCode == 421)
            {
                return false;
            }

            else if (ActCode == "AEBA4RRACOO710 " && CustomerInfo.dralelio_CustomerCode == 698)
            {
                return false;
            }
            else if (ActCode == RegDataEncrypt)
            {
                // Reached only when no listed code matched: the machine counts as activated when
                // the code recomputed from the BIOS equals the one Unlock stored, so a stored code
                // from another machine or another LockKey does not match.
                return true;
            }
            else
            {
                // Covers a missing, unreadable or non-matching stored value.
                return false;
            }
        }

           /// <summary>
        /// In function code (first code) ro ba asas bios system generate mikonad 
        /// </summary>
        public void Set_FirstCode(ref Label Label1, ref Label Label2, ref Label Label3)
        {
            // Builds the three first codes from the BIOS hash and LockKey; the labels are only
            // written through Text, the ref on them is not used to replace the controls.
            string FcodeText;
            // The separators are stripped before hashing, so BIOS strings that differ only in
            // those characters give the same hash. GetHash returns 32 hex digits with dashes every
            // four, and the final Replace removes the dashes, so indices 0 to 15 below always
            // exist.
            FcodeText = GetHash(biosId().Replace("-", "").Replace(" ", "").Replace(".", "").Replace("+", "")).Replace("-", "");

            // Label1 becomes hash[10], key[0], hash[15], hash[7] (four characters). LockKey must
            // be at least four characters long because index 3 is read below; key[2] is not used
            // here.
            Label1.Text = FcodeText.Substring(10, 1) + PublicClass.LockKey.Substring(0, 1) + FcodeText.Substring(15, 1) + FcodeText.Substring(7, 1);
            // Label2 is five characters: hash[4], hash[1], key[1], hash[7], hash[0]; hash[7]
            // appears in both Label1 and Label2.
            Label2.Text = FcodeText.Substring(4, 1) + FcodeText.Substring(1, 1) + PublicClass.LockKey.Substring(1, 1) + FcodeText.Substring(7, 1) + FcodeText.Substring(0, 1);
            // Label3 is four characters: hash[12], hash[11], hash[5], key[3].
            Label3.Text = FcodeText.Substring(12, 1) + FcodeText.Substring(11, 1) + FcodeText.Substring(5, 1) + PublicClass.LockKey.Substring(3, 1);
        }


        /// <summary>
        /// In Function code ha ra baham tarkib mikonad va
        /// natigeh ra tahvil mideh
        /// </summary>
        private string GetActiveCode(string FCode1, string FCode2, string FCode3, string FCode4)
        {
            // With FCode1 = a0a1a2a3, FCode2 = b0b1b2..., FCode3 = c0c1c2c3 and FCode4 = k0k1k2k3,
            // p1 is b0 a2 c1 k0. FCode1, FCode3 and FCode4 need at least four characters and
            // FCode2 at least three, or Substring throws.
            string p1 = FCode2.Substring(0, 1) + FCode1.Substring(2, 1) + FCode3.Substring(1, 1) + FCode4.Substring(0, 1);
            // p2 is a0 b2 k1; when the parts come from Set_FirstCode, b2 is itself key[1], so that
            // key character shows up twice here.
            string p2 = FCode1.Substring(0, 1) + FCode2.Substring(2, 1) + FCode4.Substring(1, 1);
            // p3 is a1 k2 c3; with Set_FirstCode's labels this is key[0], key[2], key[3], so p3
            // depends only on the key.
            string p3 = FCode1.Substring(1, 1) + FCode4.Substring(2, 1) + FCode3.Substring(3, 1);
            string p4 = FCode4.Substring(3, 1) + FCode2.Substring(1, 1) + FCode1.Substring(3, 1) + FCode3.Substring(2, 1);
            // 4 + 3 + 3 + 4 characters give a 14-character code, the length of each code in
            // IsActive's list.
            return p1 + p2 + p3 + p4;

        }


        //chek active sazy barname
        public bool Unlock(string FCode1, string FCode2, string FCode3, string FCode4, string LCode1, string LCode2, string LCode3, string LCode4)
        {
            // agar barabar bashad faal sazy anjaam mishavad va dar registry sabt mishavad
            string s = GetActiveCode(FCode1, FCode2, FCode3, FCode4);
            // The typed code is joined from four boxes with no separator, so only the overall
            // 14-character sequence matters, not how it is split between them.
            string l = LCode1 + LCode2 + LCode3 + LCode4;
            // The comparison is ordinal and case-sensitive; GetHexString produces upper-case
            // letters, so a lower-case entry does not match unless LockKey supplies it.
            if (s == l)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(RegPath, true);
                // The key is opened rather than created here, so it relies on IsActive having
                // already created it. What is written is the computed code s, which IsActive later
                // decrypts and compares with its own recomputed ActCode.
                key.SetValue(RegKeyName, CryptorEngine.Encrypt(s));
                return true;
            }
            return false;
        }

        /// <summary>
        /// In Function moshakhas mikonad ke noskhe azmayeshi motabar ast ya na
        /// </summary>
        public int CheckTerialVersion()
        {
            // Result codes set below: 0 is the starting value, 1 when today is before the date in
            // LC, 3 when the trial continues, 4 when access is refused.
            var objErrMessage = 0;
            var objDB = new DatabaseEngine();
            var objDate = new DateTimeEngine();

            var dsttt = new System.Data.DataSet();
            // Only the first row of Tb_Settings is read; LC, LL and LA are each stored encrypted
            // and decrypted to plain strings.
            objDB.SelectCommand("select LC, LL, LA from Tb_Settings", ref dsttt, "Tb_Settings");
            
            var LCDecVal = CryptorEngine.Decrypt(dsttt.Tables[0].Rows[0][0].ToString());
            var LLDecVal = CryptorEngine.Decrypt(dsttt.Tables[0].Rows[0][1].ToString());
            var LADecVal = CryptorEngine.Decrypt(dsttt.Tables[0].Rows[0][2].ToString());

            // Today's date as a Shamsi string; it is parsed the same way as the decrypted LC and
            // LL, so the comparisons only hold if all three use the same format.
            var ShahkarDate = objDate.ShamsiDate_Short();

            // An LA of "0" is final: once the branch further down writes it, every later call
            // stops here and returns 4 without looking at the dates.
            if (LADecVal == "0")
            {
                objErrMessage = 4; //Dastresi Gheyre mojaz
                return objErrMessage;
            }

            // Any parse failure in Convert.ToDateTime lands in the catch, which asks the
            // application to exit; the method still returns whatever objErrMessage held at that
            // point.
            try
            {
                //convert to date and compare
                
                var nDate2 = Convert.ToDateTime(ShahkarDate);
                var nDate1 = Convert.ToDateTime(LCDecVal);
                var nDate3 = Convert.ToDateTime(LLDecVal);


                // Today earlier than the date in LC gives 1 and leaves the table untouched.
                if (nDate2 < nDate1)
                    objErrMessage = 1;
                else if (nDate2 >= nDate1)
                {
                    // LC is moved forward to today on every call that passes, so it holds the
                    // latest date seen; the next call made on an earlier date then gets 1. For
                    // example, a call two days after LC and still before LL rewrites LC to today
                    // and returns 3.
                    objDB.ExecuteQuery("update Tb_Settings set LC='" + CryptorEngine.Encrypt(ShahkarDate) + "'", true);
                    objErrMessage = 3;

                    // When today reaches or passes the date in LL, LA is set to encrypted "0" and
                    // 4 is returned; the LC update above has already run by then.
                    if (nDate2 >= nDate3)
                    {
                        objDB.ExecuteQuery("update Tb_Settings set LA='" + CryptorEngine.Encrypt("0") + "'", true);
                        objErrMessage = 4; //Dastresi Gheyre mojaz
                    }
                }
            }
            catch
            {
                Application.Exit();
            }
            return objErrMessage;

        }
        #endregion

        //**********************************
        #region Private Functions
        //**********************************


        //code hash ra barmigardanad
        private static string GetHash(string s)
        {
            // MD5 over the ASCII bytes of s; characters outside ASCII are turned into a
            // replacement byte by ASCIIEncoding before hashing.
            MD5 sec = new MD5CryptoServiceProvider();
            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] bt = enc.GetBytes(s);
            // MD5 yields 16 bytes, so the hex text is 32 digits plus separators.
            return GetHexString(sec.ComputeHash(bt));
        }

        //meghdaro hex mikonad
        private static string GetHexString(byte[] bt)
        {
            // Builds upper-case hex, high nibble first, two characters per byte.
            string s = String.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n1, n2;
                n = (int)b;
                // Low four bits; for byte 0xAF (175) n1 is 15 and becomes 'F'.
                n1 = n & 15;
                // High four bits; for 0xAF n2 is 10, so 'A' is written first, giving "AF".
                n2 = (n >> 4) & 15;
                if (n2 > 9)
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                else
                    s += n2.ToString();
                if (n1 > 9)
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                else
                    s += n1.ToString();
                // A dash follows every second byte except the last; for 16 bytes that is seven
                // dashes, giving 39 characters that Set_FirstCode strips back to 32.
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0) s += "-";
            }
            return s;
        }

        //**********************************
        //shenaseye system ro bar migardanad
        //

        private static string identifier(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        {
            // Returns the wmiProperty value of the first instance whose wmiMustBeTrue property
            // reads "True", or an empty string when none qualifies.
            string result = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                // The flag is compared as text, so only a value whose ToString is exactly "True"
                // qualifies.
                if (mo[wmiMustBeTrue].ToString() == "True")
                {
                    if (result == "")
                    {
                        try
                        {
                            // If reading or converting the property throws, the empty catch keeps
                            // result empty and the loop moves on to the next qualifying instance;
                            // the break stops at the first success.
                            result = mo[wmiProperty].ToString();
                            break;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return result;
        }


        private static string identifier(string wmiClass, string wmiProperty)
        {
            // Same as the overload above without the flag filter: the first instance whose
            // property converts to a string supplies the result, and an empty string comes back
            // when there is none.
            string result = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                if (result == "")
                {
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        ///moshakhasat bios ro ba ham join mikonad
        /// </summary>
        private static string biosId()
        {//bios pc profile
            // Six Win32_BIOS properties are joined in a fixed order with no separator; a property
            // that cannot be read contributes an empty string, so the joined text, and with it the
            // hash and the activation code, changes if any of them changes or becomes unreadable.
            return identifier("Win32_BIOS", "Manufacturer")
            + identifier("Win32_BIOS", "SMBIOSBIOSVersion")
            + identifier("Win32_BIOS", "IdentificationCode")
            + identifier("Win32_BIOS", "SerialNumber")
            + identifier("Win32_BIOS", "ReleaseDate")
            + identifier("Win32_BIOS", "Version");
        }
        #endregion

    }
}
