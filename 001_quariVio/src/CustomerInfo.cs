/*
 * Loads one customer's licence fields from resources.xml beside the executable into shared static
 * fields, then rates that licence against a date. SetCustomerInfo has to succeed first, because
 * CheckCustommerStatus reads only the flags and expiry date it leaves behind. A failed lookup
 * keeps the earlier or default values.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using System.IO;
namespace quariVio
{
    static class CustomerInfo
    {
        public static int dralelio_CustomerCode = 0;
        public static string SchoolName = "", DBName;
        public static int AppLevel = 0;
        public static bool IsDemo = false;
        public static string ExpiredDate = "";
        public static bool IsExpired = false, IsClient = false, IsSpecial = false, ExportToSite = false, Namayandegi = false;

        /// <summary>
        /// Returns true only when a Customer entry matched. A missing file or no match returns
        /// false and changes no field.
        /// </summary>
        public static bool SetCustomerInfo(int Code)
        {
            bool result = false;
            string strFile = Application.StartupPath + "\\resources.xml";
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(strFile))
            {
                xmlDoc.Load(strFile);

                foreach (XmlNode xmlNode in xmlDoc.SelectNodes("SchoolManager/Customer"))
                {
                    // Matches by comparing the stored f0 text with the encrypted code, so no entry
                    // is decrypted until one matches. The first match wins.
                    if (xmlNode.SelectSingleNode("f0").InnerText == CryptorEngine.Encrypt(Code.ToString()))
                    {
                        // Each of f0 to f10 is decrypted and converted. A missing node or text
                        // that does not convert throws rather than returning false.
                        dralelio_CustomerCode = Convert.ToInt32(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f0").InnerText));
                        SchoolName = CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f1").InnerText);
                        AppLevel = Convert.ToInt32(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f2").InnerText));
                        IsDemo = Convert.ToBoolean(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f3").InnerText));
                        ExpiredDate = CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f4").InnerText);
                        IsExpired = Convert.ToBoolean(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f5").InnerText));
                        IsClient = Convert.ToBoolean(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f6").InnerText));
                        IsSpecial = Convert.ToBoolean(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f7").InnerText));
                        DBName = CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f8").InnerText);
                        ExportToSite = Convert.ToBoolean(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f9").InnerText));
                        Namayandegi = Convert.ToBoolean(CryptorEngine.Decrypt(xmlNode.SelectSingleNode("f10").InnerText));

                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns -1 when marked expired or when a special customer is past expiry, 0 when any
        /// other customer is past expiry, 1 within seven of expiry, and 2 otherwise.
        /// </summary>
        public static int CheckCustommerStatus(string today = "")
        {
            if (IsExpired)
                return -1;

            if (today == "")
            {
                DateTimeEngine dte = new DateTimeEngine();
                today = dte.ShamsiDate_Short();
            }

            // Dates become numbers by dropping slashes. For example, 1402/05/10 gives 14020510,
            // and an expiry of 1402/05/15 gives 14020515, a gap of 5, so the result is 1.
            double iToday = Convert.ToDouble(today.Replace("/", ""));
            // With no expiry date stored, this large value keeps the licence active.
            double iExpireDate = 99999999;
            if (ExpiredDate != "")
                iExpireDate = Convert.ToDouble(ExpiredDate.Replace("/", ""));

            if (iToday >= iExpireDate)//منقضی شده است
            {
                if (IsSpecial)//در صورتی که مشتری طرح ویژه باشد
                    return -1;//غیر فعال می لان نرم افزار
                else
                    return 0;//طرح امتحانی است و غیر فعال می شود


            }
            else if (iExpireDate - iToday <= 7)//7 روز مانده تا غیر فعال  نرم افزار
                return 1;//پیغام نمایش داده می شود مبنی بر اینکه لایسنس به پایان می رسد
            else
                return 2;//فعال است و نرم افزار کار می کند
        }

    }

}
