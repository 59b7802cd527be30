/*
 * Holds the version constants and the app title for the connected model. The title lives in static
 * fields that SetAppName rewrites for the whole process.
 */
using System;
using System.Collections.Generic;

//****************************************************************
// アプリのバージョン番号管理クラス
// 2019/09/xx
//****************************************************************
namespace ObsaNo
{
    public class TalvoVio
    {
        public const string VER_DIGIT_A = "1";      // バージョン番号, 桁Ａ
        public const string VER_DIGIT_B = "1";      // バージョン番号, 桁Ｂ
        public const string VER_DIGIT_C = "0";      // バージョン番号, 桁Ｃ
        public const string VER_DIGIT_DEFG = "0009";// バージョン番号, 桁DEFG
        public const string CustomStr = "Custom";
        /// <summary>
        /// Used instead of VER_DIGIT_B in the displayed version and in GetMinorVer, so the title
        /// shows 1.10.0009 while VER_PROPERTY is 1.1.0.0009.
        /// </summary>
        private const string MINOR_VER_NUM = "10";
        private const string VER_NUM = (VER_DIGIT_A + "." + MINOR_VER_NUM + "." + VER_DIGIT_DEFG); // バージョン番号

        public const string VER_PROPERTY = (VER_DIGIT_A + "." + VER_DIGIT_B + "." + VER_DIGIT_C + "." + VER_DIGIT_DEFG);


        /// <summary>
        /// Default title until SetAppName runs; because it is static, one call changes it for every
        /// reader.
        /// </summary>
        private static string APP_NAME = "CRX APP";
        private static Dictionary<Identification.MODEL, string> ModelStr = new Dictionary<Identification.MODEL, string>
        {
            { Identification.MODEL.CR10, "CR-10 Plus"},
            { Identification.MODEL.CR20, "CR-20"},
            { Identification.MODEL.BC10, "BC-10 Plus"},
            { Identification.MODEL.UNSUPPORTED, "Unsupported Model"}
        };

       

        /// <summary>
        /// Built once from the default name with " Version "; after SetAppName the text uses "
        /// Ver." instead.
        /// </summary>
        private static string APP_NAME_VER = APP_NAME + " Version " + VER_NUM;

        /// <summary>
        /// A model missing from ModelStr makes the lookup throw KeyNotFoundException and leaves
        /// both titles unchanged.
        /// </summary>
        public static void SetAppName(Identification.MODEL model, bool custom)
        {
            if (custom)
            {
                APP_NAME = ModelStr[model] +" " + CustomStr;
            }
            else
            {
                APP_NAME = ModelStr[model];
            }
            // Rebuilt here because the static initializer ran only once, with the old name.
            APP_NAME_VER = APP_NAME + " Ver." + TalvoVio.VER_NUM;
        }

        /// <summary>
        /// APP_NAMEのgetterメソッド
        /// </summary>
        /// <returns>CRX APP</returns>
        public static string GetAppName()
        {
            return APP_NAME;
        }

        /// <summary>
        /// APP_NAME_VERのgetterメソッド
        /// </summary>
        /// <returns>CRX APP</returns>
        public static string GetAppNameVer()
        {
            return APP_NAME_VER;
        }

        /// <summary>
        /// バージョン番号A抜き出し
        /// </summary>
        /// <returns>バージョン番号Aの数値</returns>
        public uint GetMajorVer()
        {
            return System.Convert.ToUInt32(VER_DIGIT_A);
        }

        /// <summary>
        /// バージョン番号B抜き出し
        /// </summary>
        /// <returns>バージョン番号Bの数値</returns>
        public uint GetMinorVer()
        {
            return System.Convert.ToUInt32(MINOR_VER_NUM);
        }

        /// <summary>
        /// バージョン番号C,DEFG抜き出し
        /// </summary>
        /// <returns>バージョン番号DEFGの数値</returns>
        public uint GetFreeVer()
        {
            // Leading zeros are dropped, so "0009" gives 9.
            return System.Convert.ToUInt32(VER_DIGIT_DEFG);
        }
    }
}
