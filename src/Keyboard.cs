using System;
using System.Windows.Forms;

namespace ObsaNo
{
  /// <summary>
  /// 数値入力用テンキー画面。UI_Keyboardのテンキー部分と同じ並び。
  /// Enterで閉じたときだけDialogResult.OKになる。Cancel・×で閉じたときはKeyboardTextは空。
  /// Enterは空のままでも押せる（呼び出し側が空を「入力なし」として扱う）。
  /// </summary>
  public partial class Keyboard : Form
  {
    /// <summary>
    /// 閾値は×10の整数で測定器へ送られる（MainForm.CLASS_LABEL_MAX_NUM）
    /// </summary>
    private const decimal THERSHOLD_SEND_RATE = 10;

    /// <summary>
    /// 入力の種類（呼び出し側が指定）
    /// </summary>
    public enum KeyboardType
    {
      /// <summary>
      /// Decides which keys the constructor enables and which conversion CheckKeyboardText applies
      /// on Enter.
      /// </summary>
      AVE_TIMES,            // 平均回数（整数）
      TOLERACE_THERSHOLD,   // 限界値（小数1桁、×10で送信）
      UI_CLASS_TOLERANCE,   // ユーザーインデックスの分類閾値（符号付き小数）
      CCS_L,                // CCS L*（小数1桁、CCS_L_MIN～CCS_L_MAX）
      CCS_A,                // CCS a*（小数1桁、CCS_A_MIN～CCS_A_MAX）
      CCS_B,                // CCS b*（小数1桁、CCS_B_MIN～CCS_B_MAX）
    };

    /// <summary>
    /// This is empty after Cancel or the close box, because Keyboard_FormClosing clears the text
    /// unless Enter closed the form. It is also empty when Enter is pressed on an empty field.
    /// </summary>
    public string KeyboardText
    {
      get { return this.TxtBxTenKeyText.Text; }
    }

    /// <summary>
    /// Set only by Enter just before Close, so Keyboard_FormClosing can tell an Enter close from
    /// every other close.
    /// </summary>
    private bool BtnKeyEnterClick;
    private KeyboardType kb_type;
    private MainForm main_form;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public Keyboard(KeyboardType keyboard_type_, MainForm main_form_)
    {
      InitializeComponent();

      this.kb_type = keyboard_type_;
      this.main_form = main_form_;

      // 入力できる文字を種類ごとに絞る
      this.BtnKeyDot.Enabled = (this.kb_type != KeyboardType.AVE_TIMES);
      // Only the signed types get a minus key. AVE_TIMES also loses the dot, so its input is
      // digits only.
      this.BtnKeyMinus.Enabled = (this.kb_type == KeyboardType.UI_CLASS_TOLERANCE ||
                                  this.kb_type == KeyboardType.CCS_A ||
                                  this.kb_type == KeyboardType.CCS_B);

      this.BtnKeyEnterClick = false;
      this.TxtBxTenKeyText.Select();
    }

    private void BtnKey1_Click(object sender, EventArgs e)
    {
      this.AddNumText("1");
    }

    private void BtnKey2_Click(object sender, EventArgs e)
    {
      this.AddNumText("2");
    }

    private void BtnKey3_Click(object sender, EventArgs e)
    {
      this.AddNumText("3");
    }

    private void BtnKey4_Click(object sender, EventArgs e)
    {
      this.AddNumText("4");
    }

    private void BtnKey5_Click(object sender, EventArgs e)
    {
      this.AddNumText("5");
    }

    private void BtnKey6_Click(object sender, EventArgs e)
    {
      this.AddNumText("6");
    }

    private void BtnKey7_Click(object sender, EventArgs e)
    {
      this.AddNumText("7");
    }

    private void BtnKey8_Click(object sender, EventArgs e)
    {
      this.AddNumText("8");
    }

    private void BtnKey9_Click(object sender, EventArgs e)
    {
      this.AddNumText("9");
    }

    private void BtnKey0_Click(object sender, EventArgs e)
    {
      this.AddNumText("0");
    }

    private void BtnKeyDot_Click(object sender, EventArgs e)
    {
      // 小数点は1つだけ
      if (!this.TxtBxTenKeyText.Text.Contains("."))
      {
        this.AddText(".");
      }
    }

    private void BtnKeyMinus_Click(object sender, EventArgs e)
    {
      // 符号は先頭のみ
      if (this.TxtBxTenKeyText.TextLength == 0)
      {
        this.AddText("-");
      }
    }

    /// <summary>
    /// 数字追加。小数1桁の種類は小数点以下2桁目を受け付けない。
    /// </summary>
    private void AddNumText(string num)
    {
      int dot_pos = this.TxtBxTenKeyText.Text.IndexOf('.');
      // Rejects a second decimal digit for every type except UI_CLASS_TOLERANCE. With "12.3" the
      // length is 4 and the dot is at 2; 4 - 2 = 2 > 1, so the digit is dropped. With "12." the
      // result is 1, so one digit is still taken.
      if (dot_pos >= 0 && this.kb_type != KeyboardType.UI_CLASS_TOLERANCE &&
          this.TxtBxTenKeyText.TextLength - dot_pos > 1)
      {
        this.TxtBxTenKeyText.Select();
        return;
      }
      this.AddText(num);
    }

    private void AddText(string text)
    {
      this.TxtBxTenKeyText.Text += text;
      // Keeps the caret at the end so the right-aligned text shows the newest character.
      this.TxtBxTenKeyText.SelectionStart = this.TxtBxTenKeyText.TextLength;
      this.TxtBxTenKeyText.Select();
    }

    /// <summary>
    /// 1文字バックスペース削除
    /// </summary>
    private void BtnKeyBksp_Click(object sender, EventArgs e)
    {
      if (this.TxtBxTenKeyText.TextLength > 0)
      {
        this.TxtBxTenKeyText.Text = this.TxtBxTenKeyText.Text.Remove(this.TxtBxTenKeyText.TextLength - 1, 1);
        this.TxtBxTenKeyText.SelectionStart = this.TxtBxTenKeyText.TextLength;
      }
      this.TxtBxTenKeyText.Select();
    }

    private void BtnKeyClear_Click(object sender, EventArgs e)
    {
      this.TxtBxTenKeyText.Text = "";
      this.TxtBxTenKeyText.Select();
    }

    private void BtnKeyCancel_Click(object sender, EventArgs e)
    {
      this.TxtBxTenKeyText.Text = "";
      this.Close();
    }

    /// <summary>
    /// 入力値が呼び出し側で使えないとき（範囲外・変換不可）はメッセージを出して閉じない
    /// </summary>
    private void BtnKeyEnter_Click(object sender, EventArgs e)
    {
      // An empty field skips the check and closes with OK; callers read "" as no input.
      if (this.TxtBxTenKeyText.TextLength != 0)
      {
        // On failure the dialog stays open with the text unchanged, so the user can correct it.
        string check_text = this.CheckKeyboardText(this.TxtBxTenKeyText.Text);
        if (check_text == null)
        {
          this.main_form.popupMsgInst.poupMsg(PopupMsg.msgType.OUT_RANGE_DATA, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
          this.TxtBxTenKeyText.Select();
          return;
        }
        // Callers parse this normalized string, not the raw keystrokes.
        this.TxtBxTenKeyText.Text = check_text;
      }

      // Must be set before Close, because Keyboard_FormClosing reads it while Close runs.
      this.BtnKeyEnterClick = true;
      this.Close();
    }

    /// <summary>
    /// 呼び出し側と同じ変換で入力値を確認する。
    /// 戻り値：返す文字列（CCSは一覧と同じ"F1"表記）、使えないときはnull
    /// </summary>
    private string CheckKeyboardText(string text)
    {
      // Any parse or overflow exception falls into the empty catch and yields null.
      try
      {
        decimal value;
        switch (this.kb_type)
        {
          case KeyboardType.AVE_TIMES:
            // A negative number or a value above uint.MaxValue throws. Leading zeros vanish, e.g.
            // "007" becomes "7".
            return Convert.ToUInt32(text).ToString();

          case KeyboardType.TOLERACE_THERSHOLD:
            value = decimal.Parse(text, this.main_form.LangDecimal);
            // decimal.ToUInt32 truncates, then throws if the result does not fit a uint. For
            // example, 12.3 gives 123.
            decimal.ToUInt32(value * THERSHOLD_SEND_RATE);   // 送信値(uint)に入らなければ例外
            return value.ToString(this.main_form.LangDecimal);

          case KeyboardType.UI_CLASS_TOLERANCE:
            // This type has no range check; only decimal's own range limits it.
            return Convert.ToDecimal(text, this.main_form.LangDecimal).ToString(this.main_form.LangDecimal);

          case KeyboardType.CCS_L:
            value = decimal.Parse(text, this.main_form.LangDecimal);
            if (value < MainForm.CCS_L_MIN || value > MainForm.CCS_L_MAX)
            {
              return null;
            }
            // F1 pads to one decimal place, e.g. "50" becomes "50.0"; the input already holds at
            // most one.
            return value.ToString("F1", this.main_form.LangDecimal);

          case KeyboardType.CCS_A:
            value = decimal.Parse(text, this.main_form.LangDecimal);
            if (value < MainForm.CCS_A_MIN || value > MainForm.CCS_A_MAX)
            {
              return null;
            }
            return value.ToString("F1", this.main_form.LangDecimal);

          case KeyboardType.CCS_B:
            value = decimal.Parse(text, this.main_form.LangDecimal);
            if (value < MainForm.CCS_B_MIN || value > MainForm.CCS_B_MAX)
            {
              return null;
            }
            return value.ToString("F1", this.main_form.LangDecimal);
        }
      }
      catch
      {
      }
      // Also reached if kb_type matches no case.
      return null;
    }

    /// <summary>
    /// xが押されたとき。他のボタンで閉じられたら、なにもしない。
    /// </summary>
    private void Keyboard_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.BtnKeyEnterClick)
      {
        // Reset so that a later close of the same instance is not taken as Enter.
        this.BtnKeyEnterClick = false;
        this.DialogResult = DialogResult.OK;
      }
      else
      {
        this.TxtBxTenKeyText.Text = "";//他のボタンで閉じられたなら、クリアして終わる。
      }
    }

    private void TxtBxTenKeyText_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Left:
        case Keys.Up:
        case Keys.Right:
        case Keys.Down:
          // Arrow keys are swallowed so the caret cannot leave the end of the read-only field.
          e.SuppressKeyPress = true;
          break;
        default:
          break;
      }
    }
  }
}
