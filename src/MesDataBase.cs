/*
 * Turns measured color values into fixed-format display strings and rounded numbers, and holds the
 * enums and lookup tables that relate color modes, color components and measurement patterns. The
 * constructor fills result_conv with one format row per MES_PTN, and RalrerenUtilFtoa reads that
 * row. RalrerenUtilItoa first divides a raw integer by a coefficient and then hands it to
 * RalrerenUtilFtoa. RalrerenUtilChangeInt rounds and scales the value, the scaled integer is
 * range-checked, a magnitude threshold may switch the digit count, and RalrerenCharDataSet writes
 * the text, all built in the output_buf field. Values out of range and exceptions give a dash
 * pattern from RalrerenErrorBarSet. The FloatToRoundOff family rounds half away from zero at fixed
 * decimal places without using the tables.
 */
using System;
using System.Collections.Generic;

namespace ObsaNo
{
  // データ変換
  public class MesDataBase
  {
    public const int MUNSELL_SIZE = 8;
    /// <summary>
    /// Digit-count levels chosen by RalrerenUtilFtoa: LEVEL1 prints dec_fig decimals and LEVEL2
    /// prints dec2_fig decimals.
    /// </summary>
    const int LEVEL1  =  1;
    const int LEVEL2  =  2;
    /// <summary>
    /// Base of the power-of-ten scaling in RalrerenUtilChangeInt: the rounding half-step is 0.5
    /// divided by it dec_fig times, and the scale factor is it raised to dec_fig.
    /// </summary>
    const int CONV_STR_MAX  =  10;

    public enum FileAcsMode
    {
      FIRST = 0,
      PROCESSED
    }

    // ビューの種類
    public enum ScreenID
    {
      /// <summary>
      /// Values are explicit and not contiguous, so unlike MES_PTN they cannot index a dense array.
      /// </summary>
      DISP_100_MES_LAB = 12,    // 100シリーズ Lab
      DISP_100_MES_LCH = 13,    // 100シリーズ LCh
      DISP_100_MES_DLAB = 14,   // 100シリーズ ΔLab
      DISP_100_MES_DLCH = 15,   // 100シリーズ ΔLCh
      DISP_200_MES_LAB = 20,    // 200シリーズ Lab
      DISP_200_MES_LCH = 21,    // 200シリーズ LCh
      DISP_200_MES_YXY = 22,    // 200シリーズ Yxy
      DISP_200_MES_XYZ = 23,    // 200シリーズ XYZ
      DISP_200_MES_HVC = 24,    // 200シリーズ HVC
      DISP_200_MES_WTI = 25,    // 200シリーズ Wi Ti Yi
      DISP_200_MES_UI = 26,     // 200シリーズ UI
      DISP_200_MES_CCS = 27,    // 200シリーズ POWER-CCM
      DISP_300_MES_BCU = 44,    // 300シリーズ BCU
      DISP_300_MES_LAB = 45,    // 300シリーズ L*a*b*
      DISP_300_MES_BOTH = 46,   // 300シリーズ BCU + L*a*b*
    }

    /// <summary>
    /// One formatting row per MES_PTN. int_fig and dec_fig set the dash pattern and the normal
    /// decimal count. cnt_min and cnt_max bound the value after it is multiplied by 10^dec_fig.
    /// When level is true, a scaled magnitude above threshold switches output to dec2_fig decimals.
    /// </summary>
    private class RESULT_CONV_TBL
    {
      public sbyte int_fig;
      public sbyte dec_fig;
      public int cnt_max;
      public int cnt_min;
      public bool level;
      public int threshold;
      public sbyte int2_fig;
      public sbyte dec2_fig;

      public RESULT_CONV_TBL(sbyte int_fig_, sbyte dec_fig_, int cnt_max_, int cnt_min_, bool level_, int threshold_, sbyte int2_fig_, sbyte dec2_fig_)
      {
        int_fig = int_fig_;
        dec_fig = dec_fig_;
        cnt_max = cnt_max_;
        cnt_min = cnt_min_;
        level = level_;
        threshold = threshold_;
        int2_fig = int2_fig_;
        int2_fig = int2_fig_;
        dec2_fig =dec2_fig_;
      }
    }

    /// <summary>
    /// Split form of a rounded value. int_part is the integer part after truncating division, so it
    /// is 0 and unsigned for values between -1 and 1. dec_part holds the fractional digits as an
    /// absolute integer. signal keeps the sign as 1 or -1, and zero counts as 1.
    /// </summary>
    private class F_CONV
    {
      public int int_part;
      public int dec_part;
      public sbyte signal;
    }

    /// <summary>
    /// Indexed by (int)MES_PTN, so every pattern below LAST needs a row from the constructor. A
    /// missing row gives a null access, which RalrerenUtilFtoa catches and shows as dashes.
    /// </summary>
    private RESULT_CONV_TBL[] result_conv = new RESULT_CONV_TBL[(int)MES_PTN.LAST];
    /// <summary>
    /// Result buffer for RalrerenUtilFtoa, which clears it at the start; the helpers append to it
    /// by ref, and its final contents are returned.
    /// </summary>
    private string output_buf;

    /// <summary>測定結果表示種別</summary>
    public static Dictionary<COLOR_MODE, string> ColorModeStr = new Dictionary<COLOR_MODE, string>{
      {COLOR_MODE.Lab            , "L*a*b*"      },
      {COLOR_MODE.LCh            , "L*C*h"       },
      {COLOR_MODE.Yxy            , "Yxy"         },
      {COLOR_MODE.XYZ            , "XYZ"         },
      {COLOR_MODE.HVC            , "HVC"         },
      {COLOR_MODE.WTY            , "WITiYI"      },
      {COLOR_MODE.UI             , "UI"          },
      {COLOR_MODE.CCS            , "CCS"         },
      {COLOR_MODE.BCU_Lab        , "BCU L*a*b*"  },
      {COLOR_MODE.BCU            , "BCU"         },
      {COLOR_MODE.UI_2           , "UI 2"        },
      {COLOR_MODE.NONE           , "----"        }, // 未設定
    };

    /// <summary>測定結果表示種別→バイバージョン変換</summary>
    public static Dictionary<COLOR_MODE, Identification.VARIATION> ColorModeToVri = new Dictionary<COLOR_MODE, Identification.VARIATION>{
      {COLOR_MODE.Lab            , Identification.VARIATION.VAR_LAB                   },
      {COLOR_MODE.LCh            , Identification.VARIATION.VAR_LCH                   },
      {COLOR_MODE.Yxy            , Identification.VARIATION.VAR_YXY                   },
      {COLOR_MODE.XYZ            , Identification.VARIATION.VAR_XYZ                   },
      {COLOR_MODE.HVC            , Identification.VARIATION.VAR_HVC                   },
      {COLOR_MODE.WTY            , Identification.VARIATION.VAR_WI_TINT_YI            },
      {COLOR_MODE.UI             , Identification.VARIATION.VAR_USER_INDEX            },
      {COLOR_MODE.CCS            , Identification.VARIATION.VAR_CCS                   },
      {COLOR_MODE.BCU_Lab        , Identification.VARIATION.VAR_BCU                   },
      {COLOR_MODE.BCU            , Identification.VARIATION.VAR_BCU                   },
      {COLOR_MODE.UI_2           , Identification.VARIATION.VAR_USER_INDEX            },
      {COLOR_MODE.NONE           , Identification.VARIATION.VAR_NONE                  },
    }; 

    /// <summary>色値情報→測定結果表示の識別子 変換</summary>
    public static Dictionary<COLOR_TYPE_CR20, COLOR_MODE> ColorTypeToColorMode = new Dictionary<COLOR_TYPE_CR20, COLOR_MODE> {
      {COLOR_TYPE_CR20.Lab_L      , COLOR_MODE.Lab      },
      {COLOR_TYPE_CR20.Lab_a      , COLOR_MODE.Lab      },
      {COLOR_TYPE_CR20.Lab_b      , COLOR_MODE.Lab      },
      {COLOR_TYPE_CR20.LCh_L      , COLOR_MODE.LCh      },
      {COLOR_TYPE_CR20.LCh_C      , COLOR_MODE.LCh      },
      {COLOR_TYPE_CR20.LCh_h      , COLOR_MODE.LCh      },
      {COLOR_TYPE_CR20.Yxy_Y      , COLOR_MODE.Yxy      },
      {COLOR_TYPE_CR20.Yxy_x      , COLOR_MODE.Yxy      },
      {COLOR_TYPE_CR20.Yxy_y      , COLOR_MODE.Yxy      },
      {COLOR_TYPE_CR20.XYZ_X      , COLOR_MODE.XYZ      },
      {COLOR_TYPE_CR20.XYZ_Y      , COLOR_MODE.XYZ      },
      {COLOR_TYPE_CR20.XYZ_Z      , COLOR_MODE.XYZ      },
      {COLOR_TYPE_CR20.HVC_H      , COLOR_MODE.HVC      },
      {COLOR_TYPE_CR20.HVC_V      , COLOR_MODE.HVC      },
      {COLOR_TYPE_CR20.HVC_C      , COLOR_MODE.HVC      },
      {COLOR_TYPE_CR20.WTY_W      , COLOR_MODE.WTY      },
      {COLOR_TYPE_CR20.WTY_T      , COLOR_MODE.WTY      },
      {COLOR_TYPE_CR20.WTY_Y      , COLOR_MODE.WTY      },
      {COLOR_TYPE_CR20.UI_1_NAME  , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_1_CLASS , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_2_NAME  , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_2_CLASS , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_3_NAME  , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_3_CLASS , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_4_NAME  , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_4_CLASS , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_5_NAME  , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.UI_5_CLASS , COLOR_MODE.UI       },
      {COLOR_TYPE_CR20.DB_Name    , COLOR_MODE.CCS      },
      {COLOR_TYPE_CR20.CCS_BEST   , COLOR_MODE.CCS      },
      {COLOR_TYPE_CR20.BEST_NEAR  , COLOR_MODE.CCS      },
      {COLOR_TYPE_CR20.CCS_SECOND , COLOR_MODE.CCS      },
      {COLOR_TYPE_CR20.SECOND_NEAR, COLOR_MODE.CCS      },
    };

    /// <summary>測定結果表示の識別子→色値情報 変換</summary>
    public static Dictionary<COLOR_MODE, COLOR_TYPE_CR20> ColorModeToColorType = new Dictionary<COLOR_MODE, COLOR_TYPE_CR20>
    {
        {COLOR_MODE.Lab      , COLOR_TYPE_CR20.Lab_L     },
        {COLOR_MODE.LCh      , COLOR_TYPE_CR20.LCh_L     },
        {COLOR_MODE.Yxy      , COLOR_TYPE_CR20.Yxy_Y     },
        {COLOR_MODE.XYZ      , COLOR_TYPE_CR20.XYZ_X     },
        {COLOR_MODE.HVC      , COLOR_TYPE_CR20.HVC_H     },
        {COLOR_MODE.WTY      , COLOR_TYPE_CR20.WTY_W     },
        {COLOR_MODE.UI       , COLOR_TYPE_CR20.UI_1_NAME },
        {COLOR_MODE.UI_2     , COLOR_TYPE_CR20.UI_1_NAME },
        {COLOR_MODE.CCS      , COLOR_TYPE_CR20.CCS_BEST  },
    };

    /// <summary>色値情報→表示用の測定値情報 変換</summary>
    public static Dictionary<COLOR_TYPE_CR20, MES_PTN> ColorTypeToMesPtn = new Dictionary<COLOR_TYPE_CR20, MES_PTN> {
      {COLOR_TYPE_CR20.Lab_L      , MES_PTN.MES_P_LS20 },
      {COLOR_TYPE_CR20.Lab_a      , MES_PTN.MES_P_AS20 },
      {COLOR_TYPE_CR20.Lab_b      , MES_PTN.MES_P_BS20 },
      {COLOR_TYPE_CR20.LCh_L      , MES_PTN.MES_P_LS20 },
      {COLOR_TYPE_CR20.LCh_C      , MES_PTN.MES_P_CS20 },
      {COLOR_TYPE_CR20.LCh_h      , MES_PTN.MES_P_SH   },
      {COLOR_TYPE_CR20.Yxy_Y      , MES_PTN.MES_P_LY   },
      {COLOR_TYPE_CR20.Yxy_x      , MES_PTN.MES_P_SX   },
      {COLOR_TYPE_CR20.Yxy_y      , MES_PTN.MES_P_SY   },
      {COLOR_TYPE_CR20.XYZ_X      , MES_PTN.MES_P_LX   },
      {COLOR_TYPE_CR20.XYZ_Y      , MES_PTN.MES_P_LY   },
      {COLOR_TYPE_CR20.XYZ_Z      , MES_PTN.MES_P_LZ   },
      {COLOR_TYPE_CR20.HVC_H      , MES_PTN.MES_P_LH   },
      {COLOR_TYPE_CR20.HVC_V      , MES_PTN.MES_P_LV   },
      {COLOR_TYPE_CR20.HVC_C      , MES_PTN.MES_P_LC   },
      {COLOR_TYPE_CR20.WTY_W      , MES_PTN.MES_P_WI   },
      {COLOR_TYPE_CR20.WTY_T      , MES_PTN.MES_P_TI   },
      {COLOR_TYPE_CR20.WTY_Y      , MES_PTN.MES_P_YI   },
    };

    ///<summary>測定値タイプ群</summary>
    public enum MES_PTN {
      /// <summary>
      /// Each member's integer value indexes result_conv and LAST gives the array size, so a new
      /// pattern must go before LAST and also get a row in the constructor.
      /// </summary>
      MES_P_LS = 0,       // L*   実測値（100シリーズ）
      MES_P_AS,           // a*   実測値（100シリーズ）
      MES_P_BS,           // b*   実測値（100シリーズ）
      MES_P_CS,           // C*   実測値（100シリーズ）
      MES_P_SH,           // h    実測値（100シリーズ） 
      MES_P_BCU,          // BCU  （100,300シリーズ）
      MES_P_LX,           // X    実測値（200シリーズ）
      MES_P_LY,           // Y    実測値（200シリーズ）
      MES_P_LZ,           // Z    実測値（200シリーズ）
      MES_P_LS20,         // L*   実測値（200シリーズ）
      MES_P_AS20,         // a*   実測値（200シリーズ）
      MES_P_BS20,         // b*   実測値（200シリーズ）
      MES_P_CS20,         // C*   実測値（200シリーズ）
      MES_P_SX,           // x    実測値（200シリーズ）
      MES_P_SY,           // y    実測値（200シリーズ）
      MES_P_LH,           //H   
      MES_P_LV,           //V   
      MES_P_LC,           //C   
      MES_P_WI,
      MES_P_TI,
      MES_P_YI,
      MES_P_DE,           // deltaE 差分値（100シリーズ）
      MES_P_DL,           // deltaL 差分値（100シリーズ）
      MES_P_DA,           // deltaa 差分値（100シリーズ）
      MES_P_DB,           // deltab 差分値（100シリーズ）
      MES_P_DC,           // deltaC 差分値（100シリーズ）
      MES_P_DH,           // deltah 差分値（100シリーズ）
      LAST
    }

    /// <summary>
    /// Formats result for the display rules of type and returns the string, or returns dashes
    /// shaped by int_fig and dec_fig when the value is out of range or conversion throws.
    /// </summary>
    public string RalrerenUtilFtoa(MES_PTN type , float result)
    {
        try
        {
            F_CONV tbl;
            int         int_part;
            sbyte       level;
            
            //変数初期化
            level = 1;
            // RalrerenErrorBarSet and RalrerenCharDataSet append rather than assign, so without
            // this reset the previous call's text would prefix the new one.
            output_buf = "";
   
            // 測定値の書式変換
            int_part = RalrerenUtilChangeInt( 
            type , 
            result , 
            out tbl);
    
            // 数値範囲チェック
            if ( int_part < result_conv[(int)type].cnt_min || int_part > result_conv[(int)type].cnt_max)
            {
                // 範囲外エラー
                RalrerenErrorBarSet(type , ref output_buf);
                // Example for MES_P_LS: 1000.0 scales to 10000, above cnt_max 9999, and 0.5 scales
                // to 5, below cnt_min 10; both return "---.-".
                return output_buf;
            }
    
            // The threshold tests the scaled magnitude on either side of zero. For MES_P_AS,
            // -250.0 scales to -2500, and -2500 + 1999 = -501 < 0, which gives LEVEL2. 150.0
            // scales to 1500, which is not above 1999, so it gets LEVEL1. A magnitude exactly
            // equal to threshold stays LEVEL1.
            if ( result_conv[(int)type].level == true )
            {
                if ( int_part < 0 )
                {
                    // 判定基準値以上
                    // 下限側 判定基準値取得
                    if ( ( int_part + result_conv[(int)type].threshold ) < 0 )
                    {
                        // 判定基準値以上
                        level = LEVEL2;
                    }
                    else
                    {
                        // 判定基準値未満
                        level = LEVEL1;
                    }
                }
                else
                {
                    // 上限側 判定基準値取得
                    if ( int_part > result_conv[(int)type].threshold)
                    {
                        // 判定基準値以上
                        level = LEVEL2;
                    }
                    else
                    {
                        // 判定基準値未満
                        level = LEVEL1;
                    }
                }
            }
            else
            {
                // 基準値レベル判定無
                level = LEVEL1;
            }
    
            // 書式編集
            RalrerenCharDataSet(type, level , ref output_buf, ref tbl);

            // Example for MES_P_LS: 52.34 scales to 523, is in range and LEVEL1, and gives "52.3".
            // 250.0 scales to 2500 > 1999, which is LEVEL2 with dec2_fig 0, and gives "250".
            return output_buf;
        }
        catch
        {
            // Exceptions from the conversion steps become the dash pattern for type instead of
            // propagating to the caller.
            RalrerenErrorBarSet(type , ref output_buf);
            return output_buf;
        }
    }
        
    /// <summary>
    /// Divides a raw integer reading by coef and formats it through RalrerenUtilFtoa; for example,
    /// 523 with coef 10 becomes 52.3, shown as "52.3" for MES_P_LS.
    /// </summary>
    public string RalrerenUtilItoa(MES_PTN type , int result , uint coef)
	{
        // 測定値を取得
        float   value = (float)result;

        // 変換されていないデータ
        if ( value != 0 )
        {
            // Zero skips the division, so a zero result stays 0 even when coef is 0, where float
            // division would give NaN.
            value /= (float)coef;
        }

        // 通常変換
       return RalrerenUtilFtoa(type , value);
    }

    /// <summary>
    /// Rounds result half away from zero at dec_fig decimals, fills tbl with the split parts, and
    /// returns the value scaled by 10^dec_fig as an int. Example with dec_fig 1 and -0.06: the
    /// half-step 0.05 gives -0.11, times 10 is -1.1, and truncation gives -1. Then int_part is
    /// -1/10 = 0, dec_part is |-1 % 10| = 1, signal is -1, and -1 is returned.
    /// </summary>
    private int RalrerenUtilChangeInt(    MES_PTN type , 
                                    float result , 
                                    out F_CONV tbl)
    {
        float   value = 0.5f;
        int     i , temp;

        tbl = new F_CONV();

        // 四捨五入用 小数点以下の桁数を調べる ( 5 ‥‥ 分解能 0.00005 1/10 )
        for ( i = 0 ; i < result_conv[(int)type].dec_fig ; i++)
        {
            // After the loop, value is half of one unit in the last shown decimal: 0.05 for
            // dec_fig 1 and 0.00005 for dec_fig 4.
            value /= (float)CONV_STR_MAX;
        }

        // 符号とマイナス補正
        if (result > 0)
        {
            // 変数初期化
            tbl.signal = 1;
            // Adding the half-step before the truncating cast below rounds to nearest, with halves
            // going up.
            result += value;
        }
        else if (result < 0)
        {
            // マイナスの場合
            tbl.signal = -1;
            // Subtracting for negatives makes the cast's truncation toward zero round away from
            // zero, mirroring the positive case.
            result -= value;
        }
        else
        {
            // Zero returns early with a positive sign, so it prints as "0" and never as "-0".
            tbl.signal = 1;
            tbl.int_part  = 0;
            tbl.dec_part = 0;
            return 0;
        }
    
        // 小数点以下の桁数を調べる
        temp = 1;
        for ( i = 0 ; i < result_conv[(int)type].dec_fig ; i++)
        {
            temp *= CONV_STR_MAX;
        }
        // The value is now in units of the last shown decimal, e.g. 52.39 * 10 = 523.9 for dec_fig
        // 1.
        result *= temp;

        // The cast applies to result before the division, so this is integer division truncating
        // toward zero. For dec_fig 1, scaled values from -9 to 9 give int_part 0, which is why the
        // sign is kept separately in signal.
        tbl.int_part = (int)result / temp;
        temp = ((int)result % temp);
        // In C# the remainder takes the dividend's sign, so Abs gives the digit magnitude, e.g.
        // -2503 % 10 = -3, stored as 3.
        tbl.dec_part = Math.Abs(temp);

        // The caller range-checks and threshold-tests this scaled integer, not the original float.
        return (int)result;
    }

    /// <summary>
    /// Appends int_fig dashes, then a point and dec_fig dashes when dec_fig is non-zero, e.g.
    /// "-.----" for MES_P_SX and "----.-" for MES_P_LX. The width always follows dec_fig, whatever
    /// the level.
    /// </summary>
    private void RalrerenErrorBarSet(MES_PTN type , ref string str)
    {
        short i , j;
        
        for ( i = 0 ; i < result_conv[(int)type].int_fig ; i++)
        {
            str += "-";
        }
    
        // 小数部があるか
        if ( result_conv[(int)type].dec_fig != 0 )
        {
            str += ".";
            for ( j = 0 ; j < result_conv[(int)type].dec_fig ; j++)
            {
                str += "-";
            }
        }
    }
    
    /// <summary>
    /// Writes tbl as the integer digits and, when the chosen level has decimals, a point followed
    /// by dec_part zero-padded to dec_fig digits.
    /// </summary>
    private void RalrerenCharDataSet(MES_PTN type , sbyte lvl , ref string str, ref F_CONV tbl)
    {
        int     dfig = 0;
        string  sint = "";
        string  sdec = "";

        // 表示桁数
        if ( lvl == LEVEL2 )
        {
            // Every constructor row has dec2_fig 0, so LEVEL2 prints only the integer part of the
            // value already rounded at dec_fig decimals.
            dfig = result_conv[(int)type].dec2_fig;
        }
        else
        {
            dfig = result_conv[(int)type].dec_fig;
        }

        // 整数部
        if ( tbl.int_part == 0 && tbl.signal == -1 )
        {
            // Truncating division dropped the sign of values between -1 and 0, so the minus is
            // restored here; for example, -0.06 at dec_fig 1 has int_part 0 and dec_part 1 and
            // prints "-0.1".
            sint += "-" + "0";
        }
        else
        {
            sint += tbl.int_part.ToString();
        }
        
        // 小数部変換
        if ( dfig != 0 )
        {
            // Padding restores leading zeros lost by storing the fraction as an int, e.g. dec_part
            // 5 at dec_fig 4 becomes "0005".
            sdec += tbl.dec_part.ToString().PadLeft(result_conv[(int)type].dec_fig,'0');
        }

        // ゼロ値補正
        if ( dfig != 0 && tbl.int_part == 0 && tbl.signal == -1 )
        {
            // If every decimal digit is zero the value rounded to zero, so the minus is dropped:
            // -0.04 at dec_fig 1 gives int_part 0 and dec_part 0 and prints "0.0", not "-0.0".
            byte    i;
            bool    zero_flg = true;
            byte    len = (byte)sdec.Length;
            for ( i = 0 ; i < len ; i++ )
            {
                if ( sdec[i] != '0' )
                {
                    zero_flg = false;
                    break;
                }
            }
            if ( zero_flg == true )
            {
                sint = "0";
            }
        }

        str += sint;
        
        // 小数点があるか
        if ( dfig != 0 )
        {
            str += ".";
            str += sdec;
        }
    }

    // float型データから小数点以下1桁で四捨五入したdecimal型に変換
    public decimal FloatToRoundOff( float data )
    {
        // Rounds half away from zero to one decimal: 1.26 becomes 1.31, then 13.1, truncated to
        // 13, returned as 1.3; -1.26 likewise gives -1.3.
        float  data1 = 0f;
        float  data2;
        decimal dec_data = 0;

        if( data > 0 )
        {
            data1 = data + 0.05f;
        }
        else if(data < 0 )
        {
            data1 = data - 0.05f;
        }
        else
        {
            return 0;
        }

        data2 = data1 * 10;

        dec_data = ( decimal )( int )data2;

        // Magnitudes below 0.05 truncate to zero here, e.g. -0.04 becomes -0.09, then -0.9, then
        // 0.
        if( dec_data == 0 )
        {
            return ( decimal )0;
        }

        // Decimal division gives exact tenths, e.g. 13 / 10 = 1.3, with no float error in the
        // returned value.
        return ( dec_data / ( decimal )10 ); 

        }

    // float型データから小数点以下２桁で四捨五入したdecimal型に変換
    public decimal FloatToRoundOff_Hundredfold( float data )
    {
        // Two-decimal form of FloatToRoundOff: 1.234 becomes 1.239, then 123.9, truncated to 123,
        // returned as 1.23.
        float  data1 = 0f;
        float  data2;
        decimal dec_data = 0;

        // 四捨五入
        if (data > 0)
        {
            data1 = data + 0.005f;
        }
        else if (data < 0)
        {
            data1 = data - 0.005f;
        }
        else
        {
            return 0;
        }

        // 100倍し、整数化
        data2 = data1 * 100;

        // floatをdecimalへ型変換
        dec_data = (decimal)(int)data2;

        // 小数点以下が取れなければ returnして終了
        if (dec_data == 0)
        {
            return 0;
        }
        // 元の値に戻してreturn
        return (dec_data / 100);
    }

    // float型データから小数点以下4桁で四捨五入したdecimal型に変換
    public decimal FloatToRoundOff_Ten_Thousand( float data )
    {
        // Four-decimal form: 0.31273 becomes 0.31278, then 3127.8, truncated to 3127, returned as
        // 0.3127.
        float  data1 = 0f;
        float  data2;
        decimal dec_data = 0;

        // 四捨五入
        if (data > 0)
        {
            data1 = data + 0.00005f;
        }
        else if (data < 0)
        {
            data1 = data - 0.00005f;
        }
        else
        {
            return 0;
        }

        // 10000倍し、整数化
        data2 = data1 * 10000;

        // floatをdecimalへ型変換
        dec_data = (decimal)(int)data2;

        // 小数点以下が取れなければ returnして終了
        if (dec_data == 0)
        {
            return 0;
        }
        // 元の値に戻してreturn
        return (dec_data / 10000);
    }

    // float型データから10倍して小数点以下で切り捨てたint型に変換
    public int FloatToRoundOff_Decuple( float data )
    {
        // Rounds half away from zero at one decimal but returns the tenfold int without dividing
        // back: 12.34 becomes 12.39, then 123.9, and 123 is returned; -12.36 gives -124.
        float  data1 = 0f;
        float  data2;
        int int_data = 0;


        if( data > 0 )
        {
            data1 = data + 0.05f;
        }
        else if(data < 0 )
        {
            data1 = data - 0.05f;
        }
        else
        {
            return 0;
        }

        data2 = data1 * 10;
        int_data = (int)data2;


        return int_data; 
    }

    // float型データを四捨五入したint型に変換
    public int DecupleFloatToRoundOff( float data )
    {
        // Rounds to the nearest whole number with halves away from zero and no scaling by ten: 2.5
        // gives 3, -2.5 gives -3, and 2.49 gives 2.
        int int_data = 0;
        float data2 = 0;
        
        if( data > 0 )
        {
            data2 = data + 0.5f;
        }
        else if(data < 0 )
        {
            data2 = data - 0.5f;
        }
        else
        {
            return 0;
        }


        int_data = (int)data2;


        return int_data; 
    }

    ///<summary> UI,HVC 種別 </summary>
    public enum UI
    {
        /// <summary>
        /// Zero-based component positions; LAST equals the member count and can size an array, 5
        /// here.
        /// </summary>
        UI1 = 0, // UI1
        UI2,     // UI2
        UI3,     // UI3
        UI4,     // UI4
        UI5,     // UI5
        LAST,
    };

    ///<summary> HVC 種別 </summary>
    public enum HVC
    {
        H = 0,   // H
        V,       // V
        C,       // C
        LAST,
    };
    ///<summary> XYZ 種別 </summary>

    public enum XYZ
    {
        X = 0,   // X
        Y,       // Y
        Z,       // Z
        LAST,
    };
    ///<summary> Yxy 種別 </summary>

    public enum Yxy
    {
        Y = 0,   // Y
        x,       // x
        y,       // y
        LAST,
    };
    ///<summary> WTY 種別 </summary>

    public enum WTY
    {
        W = 0,   // W
        T,       // t
        Y,       // y
        LAST,
    };
    ///<summary> CCS 種別 </summary>
    public enum CCS
    {
        BEST = 0,   // BEST
        BEST_NEAR,  // BEST_NEAR
        SECOND,     // SECOND
        SECOND_NEAR,// SECOND_NEAR
        LAST,
    };

    ///<summary> Lab LCh 種別 </summary>
    public enum Lab
    {
        L = 0,   // L
        a,       // a
        b,       // b
        LAST,
    };

    ///<summary> Lab LCh 種別 </summary>
    public enum LCh
    {
        L = 0,   // L
        C,       // C
        h,       // h
        LAST,
    };

    ///<summary> 測定情報 種別 </summary>
    public enum COLOR_TYPE_CR10
    {
        LabCh_L   ,
        LabCh_a   ,
        LabCh_b   ,
        LabCh_C   ,
        LabCh_h   ,
        LAST
    };
    ///<summary> 測定情報 種別 </summary>
    public enum COLOR_TYPE_BC10
    {
        BCU       ,
        Lab_L     ,
        Lab_a     ,
        Lab_b     ,
        LAST
    };
    ///<summary> 測定情報 種別 </summary>
    public enum COLOR_TYPE_CR20
    {
        /// <summary>
        /// ColorTypeToColorMode has an entry for every member before LAST. ColorTypeToMesPtn covers
        /// only Lab_L through WTY_Y, so looking up a UI, DB_Name or CCS member there has no MES_PTN
        /// to find.
        /// </summary>
        Lab_L     ,
        Lab_a     ,
        Lab_b     ,
        LCh_L     ,
        LCh_C     ,
        LCh_h     ,
        Yxy_Y     ,
        Yxy_x     ,
        Yxy_y     ,
        XYZ_X     ,
        XYZ_Y     ,
        XYZ_Z     ,
        HVC_H     ,
        HVC_V     ,
        HVC_C     ,
        WTY_W     ,
        WTY_T     ,
        WTY_Y     ,
        UI_1_NAME ,
        UI_1_CLASS,
        UI_2_NAME ,
        UI_2_CLASS,
        UI_3_NAME ,
        UI_3_CLASS,
        UI_4_NAME ,
        UI_4_CLASS,
        UI_5_NAME ,
        UI_5_CLASS,
        DB_Name,
        CCS_BEST  ,
        BEST_NEAR,
        CCS_SECOND,
        SECOND_NEAR,
        LAST
    };

    ///<summary> deltaLab deltaLCh </summary>
    public enum COLOR_TYPE_DELTA_CR10
    {
        dELabCH_dE     = 0     ,
        dELabCH_dL             ,
        dELabCH_da             ,
        dELabCH_db             ,
        dELabCH_dC             ,
        dELabCH_dH             ,
        LAST
    };
    public enum WrngType
    {
        OK,
        NG
    }
    public enum WrngTypeCR20
    {
        COUNT,
        WI,
        Tint
    }
    public class WarngInfo
    {
        public enum CheckType
        {
            COUNT       = 0,     //カウント値
            WI_TINT     = 1,     //Wi Tint値
            COUNT_AVE   = 2,     //カウント値
            WI_TINT_AVE = 3      //Wi Tint値
        }
        public enum INDEX
        {
            _1   = 0,
            _2   = 1,
            _3   = 2,
            _4   = 3,
            _5   = 4,
            LAST = 5
        }
        public CheckType type;
        /// <summary>
        /// One entry per INDEX member before LAST, so five. C# zero-initializes arrays, so each
        /// entry starts as WrngType.OK (0).
        /// </summary>
        public WrngType[] wrng = new WrngType[(int)INDEX.LAST];
    }

    public enum DataWrngCR10
    {
        OK,
        NG
    }
    public enum DataWrngBC10
    {
        OK,
        NG
    }
    public enum DataWrngCR20
    {
        /// <summary>
        /// Each non-NONE member is a separate bit, so combined values keep every item, e.g. COUNT |
        /// Tint = 0x05.
        /// </summary>
        NONE    = 0x00,     // 非適合項目なし
        COUNT   = 0x01,     // 非適合項目カウント
        WI      = 0x02,     // 非適合項目Wi
        Tint    = 0x04      // 非適合項目Tint
    }

    public const uint WHITE_CAL_COMPLETE    = 0x03;         // 白色校正 : 化粧料測定対応基準

    /// <summary>
    /// Gives every MES_PTN member before LAST its row. cnt_min and cnt_max are in units of the last
    /// shown decimal, so MES_P_LS's 10..9999 with dec_fig 1 means 1.0 to 999.9, and threshold 1999
    /// means 199.9.
    /// </summary>
    public MesDataBase()
    {
        /*     int_fig    dec_fig    cnt_max    cnt_min      level   threshold  cnt2_fig  cnt2_deci*/
        result_conv[(int)MES_PTN.MES_P_LS]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,         10  ,    true , 1999 ,  3 , 0 );
	    // a* accepts ±999.9, and magnitudes above 199.9 switch to LEVEL2 and print without
	    // decimals.
	    result_conv[(int)MES_PTN.MES_P_AS]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,       -9999 ,    true , 1999 ,  3 , 0 );
	    result_conv[(int)MES_PTN.MES_P_BS]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,       -9999 ,    true , 1999 ,  3 , 0 );
	    result_conv[(int)MES_PTN.MES_P_CS]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,           0 ,    true , 1999 ,  3 , 0 );
	    // No level check; scaled 0..3599 with dec_fig 1 means h from 0.0 to 359.9 is displayed.
	    result_conv[(int)MES_PTN.MES_P_SH]    = new RESULT_CONV_TBL(     3 ,         1 ,    3599 ,           0 ,   false ,    0 ,  0 , 0 );
	    // One integer and two decimal digits: scaled 0..999 covers 0.00 to 9.99, and out-of-range
	    // values show "-.--".
	    result_conv[(int)MES_PTN.MES_P_BCU]   = new RESULT_CONV_TBL(     1 ,         2 ,     999 ,           0 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_LX]    = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,           0 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_LY]    = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,           0 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_LZ]    = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,           0 ,   false ,    0 ,  0 , 0 );
	    // cnt_min 10 means L* that rounds below 1.0 shows "----.-".
	    result_conv[(int)MES_PTN.MES_P_LS20]  = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,          10 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_AS20]  = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,      -99999 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_BS20]  = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,      -99999 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_CS20]  = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,           0 ,   false ,    0 ,  0 , 0 );
	    // Four decimals: scaled 1..10000 accepts 0.0001 to 1.0000, so zero, and anything rounding
	    // to zero, shows "-.----".
	    result_conv[(int)MES_PTN.MES_P_SX]    = new RESULT_CONV_TBL(     1 ,         4 ,   10000 ,           1 ,   false ,    0 ,  0 , 0 );
        result_conv[(int)MES_PTN.MES_P_SY]    = new RESULT_CONV_TBL(     1 ,         4 ,   10000 ,           1 ,   false ,    0 ,  0 , 0 );
	    // Scaled 0..100 allows 0.0 to 10.0.
	    result_conv[(int)MES_PTN.MES_P_LH]    = new RESULT_CONV_TBL(     2 ,         1 ,     100 ,           0 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_LV]    = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,           0 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_LC]    = new RESULT_CONV_TBL(     4 ,         1 ,   99999 ,           0 ,   false ,    0 ,  0 , 0 );
	    // int_fig 4 shapes the dash pattern "----.-", while the accepted range is ±999.9.
	    result_conv[(int)MES_PTN.MES_P_WI]    = new RESULT_CONV_TBL(     4 ,         1 ,    9999 ,       -9999 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_TI]    = new RESULT_CONV_TBL(     4 ,         1 ,    9999 ,       -9999 ,   false ,    0 ,  0 , 0 );
	    result_conv[(int)MES_PTN.MES_P_YI]    = new RESULT_CONV_TBL(     4 ,         1 ,    9999 ,       -9999 ,   false ,    0 ,  0 , 0 );
	    // Same bounds as MES_P_CS: the value must not be negative, and it switches to LEVEL2 above
	    // 199.9.
	    result_conv[(int)MES_PTN.MES_P_DE]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,           0 ,    true , 1999 ,  3 , 0 );
	    result_conv[(int)MES_PTN.MES_P_DL]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,       -9999 ,    true , 1999 ,  3 , 0 );
	    result_conv[(int)MES_PTN.MES_P_DA]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,       -9999 ,    true , 1999 ,  3 , 0 );
	    result_conv[(int)MES_PTN.MES_P_DB]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,       -9999 ,    true , 1999 ,  3 , 0 );
	    result_conv[(int)MES_PTN.MES_P_DC]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,       -9999 ,    true , 1999 ,  3 , 0 );
	    result_conv[(int)MES_PTN.MES_P_DH]    = new RESULT_CONV_TBL(     3 ,         1 ,    9999 ,       -9999 ,    true , 1999 ,  3 , 0 );
    }
  }
}
