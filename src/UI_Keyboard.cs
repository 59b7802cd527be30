/*
 * Runs an on-screen formula keypad. Each button inserts a digit, operator, variable letter or
 * function template such as SIN() at the caret of a read-only text box, up to FormulaTextMaxLength
 * characters. The handlers share LastCurPos, IsBracketRightKeyflg and BracketLeftPos: pressing (
 * disables most keys until ) is inserted, and AddFormulaText then inserts only right of that
 * bracket when the span is balanced. The cursor buttons and backspace use the db pair table and a
 * bracket scan, so the caret skips over function names and a whole call is deleted at once.
 * Closing with Enter sets DialogResult OK and keeps the text; any other close empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObsaNo.Properties;

namespace ObsaNo
{
  public partial class UI_Keyboard : Form
  {
    /// <summary>
    /// 40x2=80文字7なので　次のサイズに。修正するときは忘れずに
    /// </summary>
    private const int FormulaTextMaxLength = 100;
    /// <summary>
    /// Number of entries in db; CheckCursorInsertEnable loops up to this value, so it must equal
    /// the count filled in the constructor (indices 0 to 28).
    /// </summary>
    private const int db_length = 29;

    /// <summary>
    /// 他のクラスからから参照したいときはプロパティで
    /// </summary>
    public enum KeyboardType
    {
      NONE,
      AVE_TIMES,
      TOLERACE_THERSHOLD,
      TIME_HOUR,
      TIME_MIN,
    };

    /// <summary>
    /// After any close other than Enter this returns an empty string, because Cancel and
    /// FormClosing clear the text box.
    /// </summary>
    public string KeyboardText
    {
      get { return this.TxtBxTenKeyText.Text; }
    }

    /// <summary>
    /// Enter sets this before calling Close so that Keyboard_FormClosing can tell an Enter close
    /// from every other close.
    /// </summary>
    public bool BtnKeyEnterClick
    {
      get;
      set;
    }

    /// <summary>
    /// Stored from the constructor argument and read nowhere else in this class.
    /// </summary>
    private MainForm main_form;
    /// <summary>
    /// Caret position recorded after every edit and cursor move; the MouseDown handler puts the
    /// caret back here.
    /// </summary>
    private int LastCurPos;
    /// <summary>
    /// Two-character fragments of the function names the keypad inserts, for example SI, IN and N(
    /// from SIN(. A caret position whose neighbouring pair matches an entry lies inside a name, so
    /// the cursor buttons move past it.
    /// </summary>
    private string[] db;
    /// <summary>
    /// True from pressing ( until ) is inserted. While true, most keys are disabled and
    /// AddFormulaText inserts only at or right of BracketLeftPos.
    /// </summary>
    private bool IsBracketRightKeyflg;
    /// <summary>
    /// Caret index just after the ( inserted by the bracket key, or 0 when none is open.
    /// </summary>
    private int BracketLeftPos;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public UI_Keyboard(string default_str, MainForm main_form_)
    {
      // Must run first, because every control field is null until the designer code creates it.
      InitializeComponent();

      this.main_form = main_form_;

      FormWordCtrl fwc = new FormWordCtrl(this.main_form);

      this.TxtBxTenKeyText.Text = default_str;
      // Places the caret at the end of the preset text and focuses the box, so new input is
      // appended.
      this.TxtBxTenKeyText.SelectionStart = this.TxtBxTenKeyText.TextLength;
      this.TxtBxTenKeyText.Select();

      // Keeps LastCurPos matching the caret at the end of the text; default_str must not be null
      // because its Length is read here.
      LastCurPos = default_str.Length;

      // Sized by db_length; each entry must be a pair that occurs inside a function name, since
      // any match stops the caret between those two characters.
      this.db = new string[db_length];
      this.db[0] = "2(";
      this.db[1] = "AB";
      this.db[2] = "AS";
      this.db[3] = "AC";
      this.db[4] = "AT";
      this.db[5] = "AN";
      this.db[6] = "BS";
      this.db[7] = "CO";
      this.db[8] = "EX";
      this.db[9] = "G(";
      this.db[10] = "IN";
      this.db[11] = "LN";
      this.db[12] = "LO";
      this.db[13] = "N(";
      this.db[14] = "OW";
      this.db[15] = "OG";
      this.db[16] = "OS";
      this.db[17] = "PO";
      this.db[18] = "P(";
      this.db[19] = "QR";
      this.db[20] = "RT";
      this.db[21] = "SQ";
      this.db[22] = "SI";
      this.db[23] = "S(";
      this.db[24] = "TA";
      this.db[25] = "T(";
      this.db[26] = "W(";
      this.db[27] = "W2";
      this.db[28] = "XP";

      // Starts with no open bracket, so ) stays unusable until ( is pressed.
      this.BtnKeyBracketRight.Enabled = false;
      this.IsBracketRightKeyflg = false;
      this.BracketLeftPos = 0;
    }

    private void BtnKeyClear_Click(object sender, EventArgs e)
    {
      // Empties the text, then restores the state that holds when no bracket is open: every key
      // enabled, ( usable, ) disabled, and the bracket flag and position reset.
      this.TxtBxTenKeyText.Text = "";
      this.TxtBxTenKeyText.Select();

      this.SetAllKeyEnable();

      this.BtnKeyBracketLeft.Enabled = true;
      this.BtnKeyBracketRight.Enabled = false;

      this.SetAllKeyEnable();
      this.IsBracketRightKeyflg = false;
      this.BracketLeftPos = 0;
    }

    private void BtnKey1_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("1");
    }

    private void BtnKey2_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("2");
    }

    private void BtnKey3_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("3");
    }

    private void BtnKey4_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("4");
    }

    private void BtnKey5_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("5");
    }

    private void BtnKey6_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("6");
    }

    private void BtnKey7_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("7");
    }

    private void BtnKey8_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("8");
    }

    private void BtnKey9_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("9");
    }

    private void BtnKey0_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("0");
    }

    /// <summary>
    /// Appends to the end of the text, not at the caret.
    /// </summary>
    private bool TenKeyProcess(int key)
    {
      this.TxtBxTenKeyText.Text += key.ToString();

      return true;
    }

    private void BtnKeyDot_Click(object sender, EventArgs e)
    {
      this.AddFormulaText(".");
    }

    /// <summary>
    /// 1文字バックスペース削除
    /// </summary>
    private void BtnKeyBksp_Click(object sender, EventArgs e)
    {
      // Empty text, or a caret at position 0, leaves nothing to delete.
      if (this.TxtBxTenKeyText.Text.Length <= 0)
      {
        return;
      }
      int pos = this.TxtBxTenKeyText.SelectionStart;
      if (pos <= 0)
      {
        return;
      }

      char pos_char = this.TxtBxTenKeyText.Text[pos - 1];
      // A ( is removed only when it is the bracket opened by the ( key and the caret sits right
      // after it. Pressing Backspace there undoes the open bracket and unlocks the keys. Any other
      // ( is left in place.
      if (pos_char == '(')
      {
        //  左括弧が同じ記号で１つ前に早く見つかってたら検索抹消(直近の左括弧に戻ったのでフラグをリセット)
        if (pos_char == '(' && pos == this.BracketLeftPos && this.IsBracketRightKeyflg)
        {
          this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(pos - 1, 1);//消したい位置、消したい文字数
          this.TxtBxTenKeyText.SelectionStart = pos - 1;
          this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
          this.SetAllKeyEnable();
          this.IsBracketRightKeyflg = false;
          this.BracketLeftPos = 0;
        }
      }
      else if (pos_char == ',')
      {
        // A comma is never deleted on its own; the caret stays where it is.
        this.TxtBxTenKeyText.SelectionStart = pos;
        this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
      }
      else if (pos_char == ')')
      {
        // Deleting a ) removes the whole group: the matching ( is found, then any function name in
        // front of it is removed as well.
        string buf_string = this.TxtBxTenKeyText.Text.Substring(0, pos);
        char search_char = ' ';
        int i = buf_string.Length - 1;//buf_string中のiで検索している。

        //対応する左括弧
        do
        {
          // Scans leftwards from the ) itself. The first ( whose span up to the caret has equal
          // bracket counts is the match. For example, in 1+SIN(2) with the caret at 8, the scan
          // stops at index 5.
          search_char = buf_string[i];
          if (search_char == '(')
          {
            // ペアが釣りあってない場合は違う左括弧なので、探し直し
            string tmp_string = buf_string.Substring(i, buf_string.Length - i);
            bool tmp_result = this.CheckBracketPairEven(tmp_string);
            if (tmp_result == true)
            {
              break;//左括弧が見つかった
            }
            else
            {
              i--;  //左括弧あったけど、違うペアだった
            }
          }
          else
          {
            i--;
          }
        } while (i >= 0);

        // Identifies the function from the characters before the (. Each branch removes from the
        // first letter of the name up to the caret, so text right of the caret survives.
        if (i >= 2)
        {
          search_char = buf_string[i - 1];
          // Four-letter names ending in 2 or T: POW2 and SQRT.
          if ((search_char == '2' || search_char == 'T') && i >= 4 &&
              (buf_string.Substring(i - 4, 4) == "POW2" || buf_string.Substring(i - 4, 4) == "SQRT"))
          {
            this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 4, pos - i + 4);
            this.TxtBxTenKeyText.SelectionStart = i - 4;
            this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
          }
          else if (search_char == 'W' || search_char == 'P' || search_char == 'G')
          {
            this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 3, pos - i + 3);
            this.TxtBxTenKeyText.SelectionStart = i - 3;
            this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
          }
          else if (search_char == 'S')
          {
            search_char = buf_string[i - 2];
            if (search_char == 'B')
            {
              this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 3, pos - i + 3);
              this.TxtBxTenKeyText.SelectionStart = i - 3;
              this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
            }
            else if (search_char == 'O')
            {
              // COS when the name starts the text (i==3) or when the character before the C is not
              // A. For ACOS(1) with the caret at 7, i is 4 and text[0] is A, so the next branch
              // removes all 7 characters.
              if ((i == 3 && buf_string[i - 3] == 'C') || (i >= 4 && buf_string[i - 4] != 'A'))
              {
                this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 3, pos - i + 3);
                this.TxtBxTenKeyText.SelectionStart = i - 3;
                this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
              }
              else if (buf_string[i - 4] == 'A')
              {
                this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 4, pos - i + 4);
                this.TxtBxTenKeyText.SelectionStart = i - 4;
                this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
              }
            }
          }
          else if (search_char == 'N')
          {
            search_char = buf_string[i - 2];
            if (search_char == 'L')
            {
              this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 2, pos - i + 2);
              this.TxtBxTenKeyText.SelectionStart = i - 2;
              this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
            }
            else if (search_char == 'I')
            {
              // Traced with 1+SIN(2) and the caret at 8: i is 5 and text[1] is + rather than A, so
              // Remove(2, 6) leaves 1+ with the caret at 2.
              if ((i == 3 && buf_string[i - 3] == 'S') || (i >= 4 && buf_string[i - 4] != 'A'))
              {
                this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 3, pos - i + 3);
                this.TxtBxTenKeyText.SelectionStart = i - 3;
                this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
              }
              else if (buf_string[i - 4] == 'A')
              {
                this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 4, pos - i + 4);
                this.TxtBxTenKeyText.SelectionStart = i - 4;
                this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
              }
            }
            else if (search_char == 'A')
            {
              if ((i == 3 && buf_string[i - 3] == 'T') || (i >= 4 && buf_string[i - 4] != 'A'))
              {
                this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 3, pos - i + 3);
                this.TxtBxTenKeyText.SelectionStart = i - 3;
                this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
              }
              else if (buf_string[i - 4] == 'A')
              {
                this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i - 4, pos - i + 4);
                this.TxtBxTenKeyText.SelectionStart = i - 4;
                this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
              }
            }
          }
          else
          {
            // Any other character before the ( means a plain bracket group, so only the text from
            // the ( up to the caret is removed.
            this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i, pos - i);
            this.TxtBxTenKeyText.SelectionStart = i;
            this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
          }
        }
        else
        {
          // With a match at index 0 or 1, there is no room for a name before the (, so only the
          // group is removed.
          this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(i, pos - i);
          this.TxtBxTenKeyText.SelectionStart = i;
          this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
        }
      }
      else if (pos_char == 'X' ||
                pos_char == 'Y' ||
                pos_char == 'Z' ||
                pos_char == 'L' ||
                pos_char == 'A' ||
                pos_char == 'B' ||
                pos_char == 'C' ||
                pos_char == 'H' ||
                pos_char == '0' ||
                pos_char == '1' ||
                pos_char == '2' ||
                pos_char == '3' ||
                pos_char == '4' ||
                pos_char == '5' ||
                pos_char == '6' ||
                pos_char == '7' ||
                pos_char == '8' ||
                pos_char == '9' ||
                pos_char == '.' ||
                pos_char == '/' ||
                pos_char == '*' ||
                pos_char == '-' ||
                pos_char == '+' )
      {
        // Single-character tokens (digits, the dot, operators and variable letters) are removed
        // one at a time.
        this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(pos - 1, 1);//消したい位置、消したい文字数
        this.TxtBxTenKeyText.SelectionStart = pos - 1;
        this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
      }

      this.TxtBxTenKeyText.Select();
    }

    private void BtnKeyCancel_Click(object sender, EventArgs e)
    {
      // Clearing here and again in FormClosing leaves KeyboardText empty for the caller.
      this.TxtBxTenKeyText.Text = "";
      this.Close();
    }

    /// <summary>
    /// xが押されたとき。他のボタンで閉じられたら、なにもしない。
    /// </summary>
    private void Keyboard_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Only an Enter close sets DialogResult to OK. The flag is reset so it does not carry over
      // to a later close of the same form.
      if (this.BtnKeyEnterClick)
      {
        this.BtnKeyEnterClick = false;
        this.DialogResult = DialogResult.OK;
      }
      else
      {
        // Cancel, the title-bar close box and any other close go here and empty the text, so the
        // caller reads an empty result.
        this.TxtBxTenKeyText.Text = "";//他のボタンで閉じられたなら、クリアして終わる。
      }
    }

    private void BtnKeyEnter_Click(object sender, EventArgs e)
    {
      // Enter is disabled while a bracket is open, so an unclosed ( from the ( key can never be
      // confirmed.
      this.BtnKeyEnterClick = true;
      this.Close();
    }

    public void SetUIFormula(string ui_formula)
    {
      // Replaces the text without moving LastCurPos or touching the bracket state.
      this.TxtBxTenKeyText.Text = ui_formula;
    }

    public string GetUIFormula()
    {
      return this.TxtBxTenKeyText.Text;
    }

    private void BtnKeyDiv_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("/");
    }

    private void BtnKeyMul_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("*");
    }

    private void BtnKeyMinus_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("-");
    }

    private void BtnKeyPlus_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("+");
    }

    private void BtnKeyCursorLeft_Click(object sender, EventArgs e)
    {
      int txtbx_len = this.TxtBxTenKeyText.TextLength;
      int current_pos = this.TxtBxTenKeyText.SelectionStart;
      // The returned count is how many characters the caret jumps, so one press skips a whole
      // function name.
      int cursor_count = this.CheckCursorMoveEnable(true);//true...Left 戻り値は移動文字数
      this.TxtBxTenKeyText.SelectionStart = current_pos - cursor_count;
      this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;

      // 左括弧追加時は、右括弧が見つかるまでバックスペースは使用不可。
      if (this.IsBracketRightKeyflg == true)
      {
        // While a bracket is open, Backspace works only when the caret is right after that (, the
        // one place where the Backspace handler deletes it.
        if (this.LastCurPos == this.BracketLeftPos)
        {
          this.BtnKeyBksp.Enabled = true;
        }
        else
        {
          this.BtnKeyBksp.Enabled = false;
        }
      }

      this.TxtBxTenKeyText.Select();
    }

    private void BtnKeyCursorRight_Click(object sender, EventArgs e)
    {
      int txtbx_len = this.TxtBxTenKeyText.TextLength;
      int current_pos = this.TxtBxTenKeyText.SelectionStart;
      // Same logic as the left button, mirrored. With a bracket open this is how the caret moves
      // over existing text before ) is inserted around it.
      int cursor_count = this.CheckCursorMoveEnable(false);//false...Right 戻り値は移動文字数
      this.TxtBxTenKeyText.SelectionStart = current_pos + cursor_count;
      this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;

      // 左括弧追加時は、右括弧が見つかるまでバックスペースは使用不可。
      if (this.IsBracketRightKeyflg == true)
      {
        if (this.LastCurPos == this.BracketLeftPos)
        {
          this.BtnKeyBksp.Enabled = true;
        }
        else
        {
          this.BtnKeyBksp.Enabled = false;
        }
      }

      this.TxtBxTenKeyText.Select();
    }

    private void BtnKeyPOW_Click(object sender, EventArgs e)
    {
      // Templates with parentheses go through the AddFormulaText branch that leaves the caret
      // before the final ), so the argument is typed inside.
      this.AddFormulaText("POW()");
    }

    private void BtnKeyPOW2_Click(object sender, EventArgs e)
    {
      // Inserted at position 0 of an empty text, the caret ends at 6, after the comma and before
      // the ).
      this.AddFormulaText("POW2(,)");
    }

    private void BtnKeyLN_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("LN()");
    }

    private void BtnKeyEXP_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("EXP()");
    }

    private void BtnKeyLOG_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("LOG()");
    }

    private void BtnKeyABS_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("ABS()");
    }

    private void BtnKeyASIN_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("ASIN()");
    }

    private void BtnKeyACOS_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("ACOS()");
    }

    private void BtnKeyATAN_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("ATAN()");
    }

    private void BtnKeyBracketLeft_Click(object sender, EventArgs e)
    {
      // After ( is inserted, every insert key is disabled; only ), Backspace, the cursor buttons,
      // Clear and Cancel stay usable. For example, with 1+2 and the caret at 0, pressing ( gives
      // (1+2 with BracketLeftPos 1. Three right moves then ) give (1+2).
      bool result = this.AddFormulaText("(");
      if (result)
      {
        this.SetAllKeyDisable();
        this.IsBracketRightKeyflg = true;
        // Read after the insert, so it is the index just past the new (.
        this.BracketLeftPos = this.TxtBxTenKeyText.SelectionStart;
      }
    }

    private void BtnKeySQRT_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("SQRT()");
    }

    private void BtnKeySIN_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("SIN()");
    }

    private void BtnKeyCOS_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("COS()");
    }

    private void BtnKeyTAN_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("TAN()");
    }

    private void BtnKeyBracketRight_Click(object sender, EventArgs e)
    {
      // The insert succeeds only if the span from BracketLeftPos to the caret is balanced, so )
      // cannot land inside a call such as SIN(2 of SIN(2).
      bool result = this.AddFormulaText(")");
      if (result)
      {
        this.SetAllKeyEnable();
        // BracketLeftPos keeps its old value; only the flag marks that no bracket is open.
        this.IsBracketRightKeyflg = false;
      }
    }

    private void BtnKeyX_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("X");
    }

    private void BtnKeyY_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("Y");
    }

    private void BtnKeyZ_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("Z");
    }

    private void BtnKeyL_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("L");
    }

    private void BtnKeyA_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("A");
    }

    private void BtnKeyB_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("B");
    }

    private void BtnKeyC_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("C");
    }

    private void BtnKeyH_Click(object sender, EventArgs e)
    {
      this.AddFormulaText("H");
    }

    /// <summary>
    /// Returns true when the text was inserted. The bracket-key handlers change their lock state
    /// only on true.
    /// </summary>
    private bool AddFormulaText(string text)
    {
      bool return_flg = false;

      //入力位置
      int current_pos = this.TxtBxTenKeyText.SelectionStart;
      //入力する文字を含めると
      int txtbx_len_afeter = this.TxtBxTenKeyText.Text.Length + text.Length;
      // The designer's MaxLength limits only keyboard typing, not text set from code, so this
      // check is what caps button input at 100 characters.
      if (txtbx_len_afeter > FormulaTextMaxLength)
      {
        return_flg = false;
      }
      else if (this.IsBracketRightKeyflg == true)
      {
        // A caret left of the open bracket gets no insert and a false result.
        if (current_pos >= this.BracketLeftPos)
        {
          string buf_string = this.GetStringsBetweenBracketLeftAndRight(
            this.BracketLeftPos, current_pos);
          // Both checks run on the span from the ( to the caret. With insert keys disabled, this
          // span holds only text the caret has moved over, so it must contain whole calls.
          bool tmp_result = this.CheckBracketPairEven(buf_string);
          if (tmp_result)
          {
            // Each POW2 template carries one comma, so equal counts show the span covers whole
            // POW2 calls. For example, POW2(1,2) has 1 and 1.
            bool buf_result = this.CheckPOW2andCommnaEven(buf_string);
            if (buf_result)
            {
              this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Insert(current_pos, text);
              this.TxtBxTenKeyText.SelectionStart = current_pos + text.Length;
              return_flg = true;
            }
            else
            {
              return_flg = false;
            }
          }
          else
          {
            return_flg = false;
          }
        }
      }
      else
      {
        this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Insert(current_pos, text);

        // A multi-character template ending in ) leaves the caret before that ): SIN() inserted at
        // 0 gives caret 4. A lone ) puts the caret after itself.
        if (text.Contains(")") && text.Length != 1)
        {
          this.TxtBxTenKeyText.SelectionStart = current_pos + text.Length - 1;
        }
        else
        {
          this.TxtBxTenKeyText.SelectionStart = current_pos + text.Length;
        }
        return_flg = true;
      }

      // Runs whether or not text was inserted, so LastCurPos always matches the caret.
      this.LastCurPos = this.TxtBxTenKeyText.SelectionStart;
      this.TxtBxTenKeyText.Select();

      return return_flg;
    }

    private void TxtBxTenKeyText_MouseDown(object sender, MouseEventArgs e)
    {
      // Puts the caret back where the keypad logic left it, so a click in the box does not change
      // the insertion point.
      this.TxtBxTenKeyText.SelectionStart = this.LastCurPos;
    }

    private int CheckCursorMoveEnable(bool direction_left)
    {
      int ret_value = 0;
      int search_pos = this.TxtBxTenKeyText.SelectionStart;
      int txtbx_len = this.TxtBxTenKeyText.Text.Length;

      // Returns the number of characters to move. Edges return 0, a move to the end from one
      // character away returns 1, and otherwise the loop walks until the caret is outside any
      // name.
      if (txtbx_len == 0)
      {
        ret_value = 0;
        return ret_value;
      }

      // 端っこまで来たのでインクリメント無し
      if ((search_pos == 0 && direction_left == true) ||
          (search_pos == txtbx_len && direction_left == false))
      {
        ret_value = 0;
      }
      // 文字の端っこまで来たのでインクリメントは１文字だけ
      else if ((search_pos == 1 && direction_left == true) ||
                (search_pos == (txtbx_len - 1) && direction_left == false))
      {
        ret_value = 1;
      }
      // 関数の途中まで来てるので、移動できるまで移動させる
      else
      {
        int count = search_pos;

        for (; ; )
        {
          // Tests the pair the caret would land between. For example, 1+SIN(2) with the caret at 6
          // moving left sees N(, IN and SI, which are all in db, then +S, so the result is 4 and
          // the caret lands at 2, before the S.
          string two_string = this.GetTwoCharFromFormula(count, direction_left);
          bool check_cursor_flag = this.CheckCursorInsertEnable(two_string);
          if (check_cursor_flag)
          {
            ret_value++;
            break;
          }
          
          // ABSとACOSは飛ばす処理
          else if (two_string == "AB" || two_string == "AC")
          {
            // 左にカーソル移動した時は、文字の最後までいってるので、インクリメントして終了
            if (direction_left == true && count == this.TxtBxTenKeyText.Text.Length)
            {
              ret_value++;
              break;
            }
            bool check_result = this.CheckABSorACOS(two_string, direction_left, count);
            if (!check_result)
            {
              ret_value++;
              break;
            }
          }

          // カーソルが下限上限までいったので、インクリメントして強制終了
          if ((count <= 2 && direction_left == true) ||
                    (count >= (txtbx_len - 2) && direction_left == false))
          {
            ret_value += 2;
            break;
          }

          if (direction_left)
          {
            count--;
            ret_value++;
          }
          else
          {
            count++;
            ret_value++;
          }
        }
      }

      return ret_value;
    }

    private string GetTwoCharFromFormula(int search_pos, bool direction_left)
    {
      string buf = this.TxtBxTenKeyText.Text;
      int txtbx_len = this.TxtBxTenKeyText.Text.Length;

      // Text shorter than 2 characters yields AS, a db entry, so the caller treats it as inside a
      // name. The move method handles such lengths before calling this method.
      if (txtbx_len < 2)
      {
        buf = "AS";
      }
      else if (direction_left)
      {
        // Leftwards this is the two characters just before search_pos; rightwards, the two
        // starting at it. Callers keep search_pos at least 2 from the relevant end.
        buf = this.TxtBxTenKeyText.Text.Substring(search_pos - 2, 2);
      }
      else
      {
        buf = this.TxtBxTenKeyText.Text.Substring(search_pos, 2);
      }

      return buf;
    }

    /// <summary>
    /// True only when the pair matches no db entry, meaning the caret may stop there; it compares
    /// against all db_length entries.
    /// </summary>
    private bool CheckCursorInsertEnable(string two_string)
    {
      bool return_flg = true;

      for (int i = 0; i < db_length; i++)
      {
        if (this.db[i] == two_string)
        {
          return_flg = false;
          break;
        }
      }

      return return_flg;
    }


    /*** BEGIN ペア括弧用メソッド ***/

    private void SetAllKeyDisable()
    {
      // Applied while a bracket is open. ) and Backspace are enabled; the cursor buttons, Clear
      // and Cancel are not touched, so they stay usable.
      this.BtnKey1.Enabled = false;
      this.BtnKey2.Enabled = false;
      this.BtnKey3.Enabled = false;
      this.BtnKey4.Enabled = false;
      this.BtnKey5.Enabled = false;
      this.BtnKey6.Enabled = false;
      this.BtnKey7.Enabled = false;
      this.BtnKey8.Enabled = false;
      this.BtnKey9.Enabled = false;
      this.BtnKey0.Enabled = false;
      this.BtnKeyDot.Enabled = false;
      this.BtnKeyEnter.Enabled = false;
      this.BtnKeyBksp.Enabled = true;
      this.BtnKeyDiv.Enabled = false;
      this.BtnKeyMul.Enabled = false;
      this.BtnKeyMinus.Enabled = false;
      this.BtnKeyPlus.Enabled = false;
      this.BtnKeyPOW.Enabled = false;
      this.BtnKeyPOW2.Enabled = false;
      this.BtnKeyLN.Enabled = false;
      this.BtnKeyEXP.Enabled = false;
      this.BtnKeyLOG.Enabled = false;
      this.BtnKeyABS.Enabled = false;
      this.BtnKeyASIN.Enabled = false;
      this.BtnKeyACOS.Enabled = false;
      this.BtnKeyATAN.Enabled = false;
      this.BtnKeyBracketLeft.Enabled = false;
      this.BtnKeySQRT.Enabled = false;
      this.BtnKeySIN.Enabled = false;
      this.BtnKeyCOS.Enabled = false;
      this.BtnKeyTAN.Enabled = false;
      this.BtnKeyBracketRight.Enabled = true;
      this.BtnKeyX.Enabled = false;
      this.BtnKeyY.Enabled = false;
      this.BtnKeyZ.Enabled = false;
      this.BtnKeyL.Enabled = false;
      this.BtnKeyA.Enabled = false;
      this.BtnKeyB.Enabled = false;
      this.BtnKeyC.Enabled = false;
      this.BtnKeyH.Enabled = false;
    }

    private void SetAllKeyEnable()
    {
      this.BtnKey1.Enabled = true;
      this.BtnKey2.Enabled = true;
      this.BtnKey3.Enabled = true;
      this.BtnKey4.Enabled = true;
      this.BtnKey5.Enabled = true;
      this.BtnKey6.Enabled = true;
      this.BtnKey7.Enabled = true;
      this.BtnKey8.Enabled = true;
      this.BtnKey9.Enabled = true;
      this.BtnKey0.Enabled = true;
      this.BtnKeyDot.Enabled = true;
      this.BtnKeyEnter.Enabled = true;
      this.BtnKeyBksp.Enabled = true;
      this.BtnKeyDiv.Enabled = true;
      this.BtnKeyMul.Enabled = true;
      this.BtnKeyMinus.Enabled = true;
      this.BtnKeyPlus.Enabled = true;
      this.BtnKeyPOW.Enabled = true;
      this.BtnKeyPOW2.Enabled = true;
      this.BtnKeyLN.Enabled = true;
      this.BtnKeyEXP.Enabled = true;
      this.BtnKeyLOG.Enabled = true;
      this.BtnKeyABS.Enabled = true;
      this.BtnKeyASIN.Enabled = true;
      this.BtnKeyACOS.Enabled = true;
      this.BtnKeyATAN.Enabled = true;
      this.BtnKeyBracketLeft.Enabled = true;
      this.BtnKeySQRT.Enabled = true;
      this.BtnKeySIN.Enabled = true;
      this.BtnKeyCOS.Enabled = true;
      this.BtnKeyTAN.Enabled = true;
      // With no bracket open, ) stays disabled; the keypad inserts it only to close an open (.
      this.BtnKeyBracketRight.Enabled = false;
      this.BtnKeyX.Enabled = true;
      this.BtnKeyY.Enabled = true;
      this.BtnKeyZ.Enabled = true;
      this.BtnKeyL.Enabled = true;
      this.BtnKeyA.Enabled = true;
      this.BtnKeyB.Enabled = true;
      this.BtnKeyC.Enabled = true;
      this.BtnKeyH.Enabled = true;
    }

    private string GetStringsBetweenBracketLeftAndRight(int left_pos, int right_pos)
    {
      string buf_string = this.TxtBxTenKeyText.Text;

      // 左カーソルで戻したときに、左括弧の以前に右括弧があったら、
      // そのままずっと入力不可能になるため、ここで回避
      if (left_pos > right_pos)
      {
        // A lone ) has counts 1 and 0, so the pair check on it fails and the insert is refused.
        buf_string = ")";
      }
      else
      {
        // Covers the characters from BracketLeftPos up to, but not including, the caret.
        buf_string = this.TxtBxTenKeyText.Text.Substring(left_pos, right_pos - left_pos);
      }

      return buf_string;
    }

    private bool CheckBracketPairEven(string buf_string)
    {
      bool return_flg = false;
      int left_bracket_count = 0;//"("
      int right_bracket_count = 0;//")"
      // Compares only the two totals, not their order; an empty string counts as balanced.
      if (buf_string.Length == 0)
      {
        return_flg = true; ;//ペアは成立してる
      }
      else
      {
        char ret_char;
        char bra_left = '(';
        char bra_right = ')';
        for (int i = 0; i < buf_string.Length; i++)
        {
          ret_char = buf_string[i];
          if (ret_char == bra_left)
          {
            left_bracket_count++;
          }
          if (ret_char == bra_right)
          {
            right_bracket_count++;
          }
        }

        if (left_bracket_count == right_bracket_count)
        {
          return_flg = true;
        }
        else
        {
          return_flg = false;
        }
      }

      return return_flg;
    }

    private void TxtBxTenKeyText_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Left:
        case Keys.Up:
        case Keys.Right:
        case Keys.Down:
          // Arrow keys are swallowed so that the physical keyboard cannot move the caret into a
          // function name; only the cursor buttons move it.
          e.SuppressKeyPress = true;
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Returns true when the AB or AC pair is the start of ABS or ACOS, telling the caller to keep
    /// skipping.
    /// </summary>
    private bool CheckABSorACOS(string two_string, bool direction_left, int search_pos)
    {
      bool return_flg = false;

      if (direction_left == true && search_pos < this.TxtBxTenKeyText.Text.Length)
      {
        // Moving left, the pair sits at search_pos-2 and search_pos-1, so the character after it
        // is at search_pos.
        string buf = this.TxtBxTenKeyText.Text.Substring(search_pos, 1);
        if (two_string == "AB" && buf == "S")
        {
          return_flg = true;
        }
        else if (two_string == "AC" && buf == "O")
        {
          return_flg = true;
        }
      }
      else if (search_pos < (this.TxtBxTenKeyText.Text.Length - 2))
      {
        // Moving right, the pair sits at search_pos and search_pos+1, so the next character is at
        // search_pos+2; the bound keeps that index inside the text.
        string buf = this.TxtBxTenKeyText.Text.Substring(search_pos + 2, 1);
        if (two_string == "AB" && buf == "S")
        {
          return_flg = true;
        }
        else if (two_string == "AC" && buf == "O")
        {
          return_flg = true;
        }
      }

      return return_flg;
    }

    private bool CheckPOW2andCommnaEven(string buf_string)
    {
      bool return_flg = false;
      int count_POW2 = 0;//"POW2"
      int count_comma = 0;//","
      if (buf_string.Length == 0)
      {
        return_flg = true; ;//ペアは成立してる
      }
      else
      {
        char ret_char;
        char comma = ',';
        for (int i = 0; i < buf_string.Length; i++)
        {
          ret_char = buf_string[i];
          if (ret_char == comma)
          {
            count_comma++;
          }
        }

        string pow2_string = "POW2";
        int pow2_pos = 0;
        // Counts non-overlapping POW2 occurrences, resuming 4 characters past each match. The loop
        // ends when IndexOf returns -1.
        while (pow2_pos != -1)
        {
          pow2_pos = buf_string.IndexOf(pow2_string, pow2_pos);
          if (pow2_pos != -1)
          {
            count_POW2++;
            pow2_pos += 4;//サーチ位置を4つ移動する。"POW2"を見つけているから。
          }
        }

        if (count_POW2 == count_comma)
        {
          return_flg = true;
        }
        else
        {
          return_flg = false;
        }
      }

      return return_flg;
    }
    
    /*** END ペア括弧用メソッド ***/
    
    
  }
}
