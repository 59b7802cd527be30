/*
 * Provides an on-screen keyboard window for typing a short text value with buttons instead of a
 * physical keyboard. Each character button looks up its string in Btn_Char through GetChar, and
 * the Shift and Caps flags choose the column. AddCharProcess inserts that string into the
 * read-only text box at the position held in cursor_pos. The CursorPos property is the one place
 * that moves the caret and updates whether Enter is enabled. The constructor must fill key_btn_obj
 * before ChangeShiftCaps can relabel buttons through it. Enter sets a flag before closing so the
 * FormClosing handler reports OK, every other close reports Cancel, and the caller reads the typed
 * text back through KeyboardCharText.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObsaNo
{
	/// <summary>
	/// The outcome is reported in two parts: DialogResult, set while the form closes, and the
	/// KeyboardCharText getter, which returns whatever the text box holds at that moment.
	/// </summary>
	public class Keyboard_Char : Form
	{
		/// <summary>
		/// Each member's integer value indexes both a row of Btn_Char and a slot of key_btn_obj, so
		/// the order here must match the table row for row. GetShiftCapsState also relies on the
		/// letter keys being contiguous runs (_q to _p, _a to _l, _z to _m). LAST is the count of
		/// real keys; it sizes key_btn_obj and ends the relabel loop.
		/// </summary>
		private enum BtnType
		{
			_1,_2,_3,_4       ,_5,_6,_7,_8       ,_9,_0
			,_hyphen,_caret
			,_q,_w,_e,_r      ,_t,_y,_u,_i       ,_o,_p
			,_at,_l_brackets
			,_a,_s,_d,_f      ,_g,_h,_j,_k       ,_l
			,_semicolon,_colom,_r_brackets
			,_z,_x,_c,_v      ,_b,_n,_m
			,_comma,_period,_slash,_backslash
			,LAST
		}
		
		/// <summary>
		/// The type chosen here fixes the maximum text length and whether Enter may confirm an
		/// empty text; the constructor's switch sets both.
		/// </summary>
		public enum KeyboardCharType
		{
			CCS_DATABASE_NAME	,
			CCS_COLOR_NAME	,
			UI_INDEX_NAME	,
			UI_CLASS_LABEL
		};
		
		/// <summary>
		/// Maximum length used for the UI_CLASS_LABEL type; the other types use literal limits in
		/// the constructor.
		/// </summary>
		private const byte UI_CLASS_LABEL_MAX	= 8;
		
		/// <summary>
		/// Column 0 is the character typed with neither modifier and column 1 the shifted one; row
		/// n belongs to BtnType value n. For example BtnType._q is 12 and row 12 is {"q","Q"}.
		/// </summary>
		private static string[,] Btn_Char = {
			{"1","!"}			,
			{"2",""}			,
			{"3","#"}			,
			{"4","$"}			,
			{"5","%"}			,
			{"6","&"}			,
			{"7","'"}			,
			{"8","("}			,
			{"9",")"}			,
			{"0",""}			,
			{"-","="}			,
			{"^","|"}			,
			{"q","Q"}			,
			{"w","W"}			,
			{"e","E"}			,
			{"r","R"}			,
			{"t","T"}			,
			{"y","Y"}			,
			{"u","U"}			,
			{"i","I"}			,
			{"o","O"}			,
			{"p","P"}			,
			{"@","`"}			,
			{"[","{"}			,
			{"a","A"}			,
			{"s","S"}			,
			{"d","D"}			,
			{"f","F"}			,
			{"g","G"}			,
			{"h","H"}			,
			{"j","J"}			,
			{"k","K"}			,
			{"l","L"}			,
			{";","+"}			,
			{":","*"}			,
			{"]","}"}			,
			{"z","Z"}			,
			{"x","X"}			,
			{"c","C"}			,
			{"v","V"}			,
			{"b","B"}			,
			{"n","N"}			,
			{"m","M"}			,
			{"","<"}			,
			{".",">"}			,
			{"/","?"}			,
			{"\\","_"}			,
			{"",""}
		};

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button BtnKey_1;
		private System.Windows.Forms.Button BtnKey_2;
		private System.Windows.Forms.Button BtnKey_4;
		private System.Windows.Forms.Button BtnKey_3;
		private System.Windows.Forms.Button BtnKey_6;
		private System.Windows.Forms.Button BtnKey_5;
		private System.Windows.Forms.Button BtnKey_8;
		private System.Windows.Forms.Button BtnKey_7;
		private System.Windows.Forms.Button BtnKey_0;
		private System.Windows.Forms.Button BtnKey_9;
		private System.Windows.Forms.Button BtnKey_caret;
		private System.Windows.Forms.Button BtnKey_hyphen;
		private System.Windows.Forms.Button BtnKey_back;
		private System.Windows.Forms.Button BtnKey_enter;
		private System.Windows.Forms.Button BtnKey_l_brackets;
		private System.Windows.Forms.Button BtnKey_at;
		private System.Windows.Forms.Button BtnKey_p;
		private System.Windows.Forms.Button BtnKey_o;
		private System.Windows.Forms.Button BtnKey_i;
		private System.Windows.Forms.Button BtnKey_u;
		private System.Windows.Forms.Button BtnKey_y;
		private System.Windows.Forms.Button BtnKey_t;
		private System.Windows.Forms.Button BtnKey_r;
		private System.Windows.Forms.Button BtnKey_e;
		private System.Windows.Forms.Button BtnKey_w;
		private System.Windows.Forms.Button BtnKey_q;
		private System.Windows.Forms.Button BtnKey_colon;
		private System.Windows.Forms.Button BtnKey_semicolon;
		private System.Windows.Forms.Button BtnKey_l;
		private System.Windows.Forms.Button BtnKey_k;
		private System.Windows.Forms.Button BtnKey_j;
		private System.Windows.Forms.Button BtnKey_h;
		private System.Windows.Forms.Button BtnKey_g;
		private System.Windows.Forms.Button BtnKey_f;
		private System.Windows.Forms.Button BtnKey_d;
		private System.Windows.Forms.Button BtnKey_s;
		private System.Windows.Forms.Button BtnKey_a;
		private System.Windows.Forms.Button BtnKey_caps;
		private System.Windows.Forms.Button BtnKey_r_brackets;
		private System.Windows.Forms.Button BtnKey_r_shift;
		private System.Windows.Forms.Button BtnKey_backslash;
		private System.Windows.Forms.Button BtnKey_slash;
		private System.Windows.Forms.Button BtnKey_period;
		private System.Windows.Forms.Button BtnKey_comma;
		private System.Windows.Forms.Button BtnKey_m;
		private System.Windows.Forms.Button BtnKey_n;
		private System.Windows.Forms.Button BtnKey_b;
		private System.Windows.Forms.Button BtnKey_v;
		private System.Windows.Forms.Button BtnKey_c;
		private System.Windows.Forms.Button BtnKey_x;
		private System.Windows.Forms.Button BtnKey_z;
		private System.Windows.Forms.Button BtnKey_l_shift;
		private System.Windows.Forms.Button BtnKey_cancel;
		private System.Windows.Forms.Button BtnKey_right;
		private System.Windows.Forms.Button BtnKey_left;
		private System.Windows.Forms.Button BtnKey_space;
		private System.Windows.Forms.TextBox TxtBx_CharText;
		private System.Windows.Forms.Panel pnl_KeyboardBack;
		
		public string KeyboardCharText{
			get{return TxtBx_CharText.Text;}
		}
		
		private KeyboardCharType KbType
		{
			get;
			set;
		}
		
		private int max_str
		{
			get;
			set;
		}
		
		private bool IsShift
		{
			get;
			set;
		}
		
		private bool IsCaps
		{
			get;
			set;
		}
		
		private bool IsBtnEnter
		{
			get;
			set;
		}
		
		private bool Is0CharEnter
		{
			get;
			set;
		}
		
		private MainForm main_form;
		
		/// <summary>
		/// Lets ChangeShiftCaps walk the buttons by BtnType instead of naming each one; every slot
		/// is filled in the constructor.
		/// </summary>
		private Button[] key_btn_obj = new Button[(int)BtnType.LAST];
		
		/// <summary>
		/// Insertion point that every edit uses as its index; it is written only through CursorPos,
		/// which keeps it between 0 and the text length.
		/// </summary>
		int cursor_pos;
		
		/// <summary>
		/// InitializeComponent runs first because every button field is null until it does.
		/// </summary>
		public Keyboard_Char(KeyboardCharType keyboard_type_, string default_str, MainForm main_form_)
		{
			InitializeComponent();
			
			main_form = main_form_;
			KbType	= keyboard_type_;
			new FormWordCtrl( main_form );
			
			// This mapping must follow BtnType order; a slot left empty would make the relabel
			// loop throw on that button.
			key_btn_obj[ (int)BtnType._1 ]			= BtnKey_1;
			key_btn_obj[ (int)BtnType._2 ]			= BtnKey_2;
			key_btn_obj[ (int)BtnType._3 ]			= BtnKey_3;
			key_btn_obj[ (int)BtnType._4 ]			= BtnKey_4;
			key_btn_obj[ (int)BtnType._5 ]			= BtnKey_5;
			key_btn_obj[ (int)BtnType._6 ]			= BtnKey_6;
			key_btn_obj[ (int)BtnType._7 ]			= BtnKey_7;
			key_btn_obj[ (int)BtnType._8 ]			= BtnKey_8;
			key_btn_obj[ (int)BtnType._9 ]			= BtnKey_9;
			key_btn_obj[ (int)BtnType._0 ]			= BtnKey_0;
			key_btn_obj[ (int)BtnType._hyphen ]		= BtnKey_hyphen;
			key_btn_obj[ (int)BtnType._caret ]		= BtnKey_caret;
			key_btn_obj[ (int)BtnType._q ]			= BtnKey_q;
			key_btn_obj[ (int)BtnType._w ]			= BtnKey_w;
			key_btn_obj[ (int)BtnType._e ]			= BtnKey_e;
			key_btn_obj[ (int)BtnType._r ]			= BtnKey_r;
			key_btn_obj[ (int)BtnType._t ]			= BtnKey_t;
			key_btn_obj[ (int)BtnType._y ]			= BtnKey_y;
			key_btn_obj[ (int)BtnType._u ]			= BtnKey_u;
			key_btn_obj[ (int)BtnType._i ]			= BtnKey_i;
			key_btn_obj[ (int)BtnType._o ]			= BtnKey_o;
			key_btn_obj[ (int)BtnType._p ]			= BtnKey_p;
			key_btn_obj[ (int)BtnType._at ]			= BtnKey_at;
			key_btn_obj[ (int)BtnType._l_brackets ]	= BtnKey_l_brackets;
			key_btn_obj[ (int)BtnType._a ]			= BtnKey_a;
			key_btn_obj[ (int)BtnType._s ]			= BtnKey_s;
			key_btn_obj[ (int)BtnType._d ]			= BtnKey_d;
			key_btn_obj[ (int)BtnType._f ]			= BtnKey_f;
			key_btn_obj[ (int)BtnType._g ]			= BtnKey_g;
			key_btn_obj[ (int)BtnType._h ]			= BtnKey_h;
			key_btn_obj[ (int)BtnType._j ]			= BtnKey_j;
			key_btn_obj[ (int)BtnType._k ]			= BtnKey_k;
			key_btn_obj[ (int)BtnType._l ]			= BtnKey_l;
			key_btn_obj[ (int)BtnType._semicolon ]	= BtnKey_semicolon;
			key_btn_obj[ (int)BtnType._colom ]		= BtnKey_colon;
			key_btn_obj[ (int)BtnType._r_brackets ]	= BtnKey_r_brackets;
			key_btn_obj[ (int)BtnType._z ]			= BtnKey_z;
			key_btn_obj[ (int)BtnType._x ]			= BtnKey_x;
			key_btn_obj[ (int)BtnType._c ]			= BtnKey_c;
			key_btn_obj[ (int)BtnType._v ]			= BtnKey_v;
			key_btn_obj[ (int)BtnType._b ]			= BtnKey_b;
			key_btn_obj[ (int)BtnType._n ]			= BtnKey_n;
			key_btn_obj[ (int)BtnType._m ]			= BtnKey_m;
			key_btn_obj[ (int)BtnType._comma ]		= BtnKey_comma;
			key_btn_obj[ (int)BtnType._period ]		= BtnKey_period;
			key_btn_obj[ (int)BtnType._slash ]		= BtnKey_slash;
			key_btn_obj[ (int)BtnType._backslash ]	= BtnKey_backslash;
			
			// Sets the length limit and the empty-text rule: 10, 9 and 8 characters, with only the
			// two UI types allowing Enter on empty text. A value outside the four named members
			// reaches the default branch, which calls Close.
			switch( KbType )
			{
				case KeyboardCharType.CCS_DATABASE_NAME	:	max_str = 10;
															Is0CharEnter = false;	break;
				case KeyboardCharType.CCS_COLOR_NAME	:	max_str = 9;
															Is0CharEnter = false;	break;
				case KeyboardCharType.UI_INDEX_NAME		:	max_str = 8;
															Is0CharEnter = true;	break;
				case KeyboardCharType.UI_CLASS_LABEL	:	max_str =  UI_CLASS_LABEL_MAX;
															Is0CharEnter = true;	break;
				default									:	this.Close();			break;
			}
			
			// With mnemonics on, the button would treat the "&" in its shifted label as an
			// accelerator marker and not display it.
			BtnKey_6.UseMnemonic	= false;
			// Starts in the unshifted layout that ChangeShiftCaps uses when Shift is off.
			BtnKey_comma.Visible	= false;
			IsBtnEnter				= false;
			IsShift = false;
			IsCaps = false;
			// The default text is not trimmed to max_str; if it is already that long,
			// AddCharProcess refuses every insert until Back shortens it.
			TxtBx_CharText.Text = default_str;
			// Puts the caret after the default text, and the setter also sets the first enabled
			// state of Enter; for example, an empty default for CCS_COLOR_NAME leaves Enter
			// disabled.
			CursorPos=TxtBx_CharText.TextLength;
			this.TxtBx_CharText.Select();
		}
		
		/// <summary>
		/// The setter silently ignores values below 0 or above the text length, so callers can step
		/// past either end without checks. Whether or not the value was accepted, it then refreshes
		/// Enter when empty text is not allowed.
		/// </summary>
		private int CursorPos
		{
			get{return cursor_pos;}
			set
			{
				if(0<=value && value<= TxtBx_CharText.TextLength)
				{TxtBx_CharText.SelectionStart = cursor_pos = value;}
				if(!Is0CharEnter)
				{
					if(TxtBx_CharText.TextLength==0)
					{BtnKey_enter.Enabled = false;}
					else
					{BtnKey_enter.Enabled = true;}
				}
			}
		}
		
		/// <summary>
		/// The flag must be set before Close because the FormClosing handler reads it to choose the
		/// dialog result.
		/// </summary>
		void BtnKey_enter_Click(object sender, EventArgs e)
		{
			IsBtnEnter = true;
			
			this.Close();
		}

		/// <summary>
		/// Every close that does not come from Enter reports Cancel, including the Cancel button
		/// and closing the window frame.
		/// </summary>
		void Keyboard_Char_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(IsBtnEnter == false)
			{
				this.DialogResult = DialogResult.Cancel;
			}
			else
			{
				this.DialogResult = DialogResult.OK;
			}
		}
		
		void BtnKey_cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Reassigning the stored position writes it back to SelectionStart, so a mouse click in
		/// the box does not leave the visible caret at a different place than the one edits will
		/// use.
		/// </summary>
		void TxtBx_CharText_MouseDown(object sender, MouseEventArgs e)
		{
			this.CursorPos = this.CursorPos;
		}
		
		/// <summary>
		/// When the text is already max_str long, nothing is inserted, but focus still returns to
		/// the box; the method returns true in both cases. Example: max_str 8, text "abc", caret 1,
		/// key "x" gives "axbc" with the caret at 2.
		/// </summary>
		bool AddCharProcess(string key)
		{
			if(TxtBx_CharText.TextLength < max_str)
			{
				// The text is replaced before the caret moves, because the setter rejects a
				// position beyond the old length; inserting at the end of "abc" only lets the
				// caret move to 4 once the length is 4.
				TxtBx_CharText.Text = TxtBx_CharText.Text.Insert(CursorPos,key);
				CursorPos+=1;//後ろに挿入したので前に移動
				// Shift works for one character: after any non-space key it is turned off and the
				// labels are redrawn, while Caps stays on.
				if(IsShift && key!=" ")
				{
					IsShift = false;
					ChangeShiftCaps();
				}
			}
			this.TxtBx_CharText.Select();
			return true;
		}

		/// <summary>
		/// Removes the character just left of the caret. For example, "abc" with the caret at 2
		/// becomes "ac" with the caret at 1. If this empties the text, the setter disables Enter
		/// for types that forbid empty text.
		/// </summary>
		void BtnKey_back_Click(object sender, EventArgs e)
		{
			if(TxtBx_CharText.TextLength > 0 && CursorPos>0)
			{
				TxtBx_CharText.Text = TxtBx_CharText.Text.Remove(CursorPos-1,1);
				CursorPos -= 1;
			}
			this.TxtBx_CharText.Select();
		}
		
		void BtnKey_left_Click(object sender, EventArgs e)
		{
			// At position 0 the setter rejects -1, so the caret stays put; moving right at the end
			// behaves the same way.
			CursorPos-=1;
			this.TxtBx_CharText.Select();
		}

		void BtnKey_right_Click(object sender, EventArgs e)
		{
			CursorPos+=1;
			this.TxtBx_CharText.Select();
		}
		/// <summary>
		/// Both Shift buttons flip the same flag, so pressing either one while Shift is on turns it
		/// off.
		/// </summary>
		void BtnKey_l_shift_Click(object sender, EventArgs e)
		{
			IsShift = ! IsShift;
			ChangeShiftCaps();
		}

		void BtnKey_r_shift_Click(object sender, EventArgs e)
		{
			IsShift = ! IsShift;
			ChangeShiftCaps();
		}

		void BtnKey_caps_Click(object sender, EventArgs e)
		{
			IsCaps = ! IsCaps;
			ChangeShiftCaps();
		}
		
		string GetChar(BtnType btn_type)
		{
			return Btn_Char[(int)btn_type, GetShiftCapsState(btn_type)];
		}
		
		/// <summary>
		/// For letter keys the column is Shift XOR Caps, while other keys follow Shift alone. With
		/// both on, _a gives column 0 ("a") but _1 gives column 1 ("!").
		/// </summary>
		int GetShiftCapsState(BtnType btn_type)
		{
			int shift_value;
			
			if(IsShift)
			{
				if(IsCaps)
				{
					if((BtnType._q<=btn_type && btn_type<=BtnType._p)||(BtnType._a<=btn_type && btn_type<=BtnType._l)||(BtnType._z<=btn_type && btn_type<=BtnType._m))
					{shift_value = 0;}
					else
					{shift_value = 1;}
				}
				else
				{
					shift_value = 1;
				}
			}
			else
			{
				if(IsCaps)
				{
					if((BtnType._q<=btn_type && btn_type<=BtnType._p)||(BtnType._a<=btn_type && btn_type<=BtnType._l)||(BtnType._z<=btn_type && btn_type<=BtnType._m))
					{shift_value = 1;}
					else
					{shift_value = 0;}
				}
				else
				{
					shift_value = 0;
				}
			}
			
			return shift_value;
		}
		
		/// <summary>
		/// The state buttons are drawn dark while their mode is on. In the shifted layout the 2 and
		/// 0 keys are hidden and the comma key is shown; the unshifted layout reverses this.
		/// </summary>
		void ChangeShiftCaps()
		{
			if(IsShift)
			{
				BtnKey_l_shift.BackColor	= Color.DimGray;
				BtnKey_r_shift.BackColor	= Color.DimGray;
				BtnKey_2.Visible			= false;
				BtnKey_0.Visible			= false;
				BtnKey_comma.Visible		= true;
			}
			else
			{
				BtnKey_l_shift.BackColor	= Color.FromArgb(237,237,237);
				BtnKey_r_shift.BackColor	= Color.FromArgb(237,237,237);
				BtnKey_2.Visible			= true;
				BtnKey_0.Visible			= true;
				BtnKey_comma.Visible		= false;
			}
			
			if(IsCaps)
			{
				BtnKey_caps.BackColor		= Color.DimGray;
			}
			else
			{
				BtnKey_caps.BackColor		= Color.FromArgb(237,237,237);
			}
			
			// Relabels every mapped key from _1 up to the key before LAST, so the labels always
			// show what a press would insert.
			for(BtnType i = BtnType._1;i!=BtnType.LAST;i++)
			{
				key_btn_obj[ (int)i ].Text	= GetChar(i);
			}
			
			// Clicking a button takes focus; this returns it to the text box so the caret stays
			// visible.
			this.TxtBx_CharText.Select();
		}
		
		void BtnKey_1_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._1));}
		void BtnKey_2_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._2));}
		void BtnKey_3_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._3));}
		void BtnKey_4_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._4));}
		void BtnKey_5_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._5));}
		void BtnKey_6_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._6));}
		void BtnKey_7_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._7));}
		void BtnKey_8_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._8));}
		void BtnKey_9_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._9));}
		void BtnKey_0_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._0));}
		void BtnKey_hyphen_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._hyphen));}
		void BtnKey_caret_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._caret));}
		void BtnKey_q_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._q));}
		void BtnKey_w_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._w));}
		void BtnKey_e_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._e));}
		void BtnKey_r_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._r));}
		void BtnKey_t_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._t));}
		void BtnKey_y_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._y));}
		void BtnKey_u_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._u));}
		void BtnKey_i_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._i));}
		void BtnKey_o_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._o));}
		void BtnKey_p_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._p));}
		void BtnKey_at_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._at));}
		void BtnKey_l_brackets_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._l_brackets));}
		void BtnKey_a_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._a));}
		void BtnKey_s_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._s));}
		void BtnKey_d_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._d));}
		void BtnKey_f_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._f));}
		void BtnKey_g_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._g));}
		void BtnKey_h_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._h));}
		void BtnKey_j_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._j));}
		void BtnKey_k_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._k));}
		void BtnKey_l_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._l));}
		void BtnKey_semicolon_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._semicolon));}
		void BtnKey_colon_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._colom));}
		void BtnKey_r_brackets_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._r_brackets));}
		void BtnKey_z_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._z));}
		void BtnKey_x_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._x));}
		void BtnKey_c_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._c));}
		void BtnKey_v_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._v));}
		void BtnKey_b_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._b));}
		void BtnKey_n_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._n));}
		void BtnKey_m_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._m));}
		void BtnKey_comma_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._comma));}
		void BtnKey_period_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._period));}
		void BtnKey_slash_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._slash));}
		void BtnKey_backslash_Click(object sender, EventArgs e){AddCharProcess(GetChar(BtnType._backslash));}
		/// <summary>
		/// Space bypasses the table, and AddCharProcess does not clear a pending Shift for it.
		/// </summary>
		void BtnKey_space_Click(object sender, EventArgs e){AddCharProcess(" ");}

		/// <summary>
		/// Stops physical navigation keys from moving the caret inside the box, so the caret cannot
		/// drift away from cursor_pos.
		/// </summary>
		void TxtBx_CharText_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.End:
				case Keys.Home:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					e.SuppressKeyPress = true;
					break;
			}
		}

		/// <summary>
		/// Disposes designer components when called from Dispose rather than from a finalizer, then
		/// lets the form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds and places every key, wires each Click to its handler and hooks the text box's
		/// KeyDown and MouseDown. The box is read-only, so the buttons are the only way to edit it,
		/// and the constructor overwrites the text set here with the default string.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Keyboard_Char));
			this.BtnKey_1 = new System.Windows.Forms.Button();
			this.BtnKey_2 = new System.Windows.Forms.Button();
			this.BtnKey_4 = new System.Windows.Forms.Button();
			this.BtnKey_3 = new System.Windows.Forms.Button();
			this.BtnKey_6 = new System.Windows.Forms.Button();
			this.BtnKey_5 = new System.Windows.Forms.Button();
			this.BtnKey_8 = new System.Windows.Forms.Button();
			this.BtnKey_7 = new System.Windows.Forms.Button();
			this.BtnKey_0 = new System.Windows.Forms.Button();
			this.BtnKey_9 = new System.Windows.Forms.Button();
			this.BtnKey_caret = new System.Windows.Forms.Button();
			this.BtnKey_hyphen = new System.Windows.Forms.Button();
			this.BtnKey_back = new System.Windows.Forms.Button();
			this.BtnKey_enter = new System.Windows.Forms.Button();
			this.BtnKey_l_brackets = new System.Windows.Forms.Button();
			this.BtnKey_at = new System.Windows.Forms.Button();
			this.BtnKey_p = new System.Windows.Forms.Button();
			this.BtnKey_o = new System.Windows.Forms.Button();
			this.BtnKey_i = new System.Windows.Forms.Button();
			this.BtnKey_u = new System.Windows.Forms.Button();
			this.BtnKey_y = new System.Windows.Forms.Button();
			this.BtnKey_t = new System.Windows.Forms.Button();
			this.BtnKey_r = new System.Windows.Forms.Button();
			this.BtnKey_e = new System.Windows.Forms.Button();
			this.BtnKey_w = new System.Windows.Forms.Button();
			this.BtnKey_q = new System.Windows.Forms.Button();
			this.BtnKey_colon = new System.Windows.Forms.Button();
			this.BtnKey_semicolon = new System.Windows.Forms.Button();
			this.BtnKey_l = new System.Windows.Forms.Button();
			this.BtnKey_k = new System.Windows.Forms.Button();
			this.BtnKey_j = new System.Windows.Forms.Button();
			this.BtnKey_h = new System.Windows.Forms.Button();
			this.BtnKey_g = new System.Windows.Forms.Button();
			this.BtnKey_f = new System.Windows.Forms.Button();
			this.BtnKey_d = new System.Windows.Forms.Button();
			this.BtnKey_s = new System.Windows.Forms.Button();
			this.BtnKey_a = new System.Windows.Forms.Button();
			this.BtnKey_caps = new System.Windows.Forms.Button();
			this.BtnKey_r_brackets = new System.Windows.Forms.Button();
			this.BtnKey_r_shift = new System.Windows.Forms.Button();
			this.BtnKey_backslash = new System.Windows.Forms.Button();
			this.BtnKey_slash = new System.Windows.Forms.Button();
			this.BtnKey_period = new System.Windows.Forms.Button();
			this.BtnKey_comma = new System.Windows.Forms.Button();
			this.BtnKey_m = new System.Windows.Forms.Button();
			this.BtnKey_n = new System.Windows.Forms.Button();
			this.BtnKey_b = new System.Windows.Forms.Button();
			this.BtnKey_v = new System.Windows.Forms.Button();
			this.BtnKey_c = new System.Windows.Forms.Button();
			this.BtnKey_x = new System.Windows.Forms.Button();
			this.BtnKey_z = new System.Windows.Forms.Button();
			this.BtnKey_l_shift = new System.Windows.Forms.Button();
			this.BtnKey_cancel = new System.Windows.Forms.Button();
			this.BtnKey_right = new System.Windows.Forms.Button();
			this.BtnKey_left = new System.Windows.Forms.Button();
			this.BtnKey_space = new System.Windows.Forms.Button();
			this.TxtBx_CharText = new System.Windows.Forms.TextBox();
			this.pnl_KeyboardBack = new System.Windows.Forms.Panel();
			this.pnl_KeyboardBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// BtnKey_1
			// 
			this.BtnKey_1.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_1.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_1.Location = new System.Drawing.Point(18, 93);
			this.BtnKey_1.Name = "BtnKey_1";
			this.BtnKey_1.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_1.TabIndex = 1;
			this.BtnKey_1.Text = "1";
			this.BtnKey_1.UseVisualStyleBackColor = false;
			this.BtnKey_1.Click += new System.EventHandler(this.BtnKey_1_Click);
			// 
			// BtnKey_2
			// 
			this.BtnKey_2.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_2.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_2.Location = new System.Drawing.Point(82, 93);
			this.BtnKey_2.Name = "BtnKey_2";
			this.BtnKey_2.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_2.TabIndex = 2;
			this.BtnKey_2.Text = "2";
			this.BtnKey_2.UseVisualStyleBackColor = false;
			this.BtnKey_2.Click += new System.EventHandler(this.BtnKey_2_Click);
			// 
			// BtnKey_4
			// 
			this.BtnKey_4.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_4.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_4.Location = new System.Drawing.Point(210, 93);
			this.BtnKey_4.Name = "BtnKey_4";
			this.BtnKey_4.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_4.TabIndex = 4;
			this.BtnKey_4.Text = "4";
			this.BtnKey_4.UseVisualStyleBackColor = false;
			this.BtnKey_4.Click += new System.EventHandler(this.BtnKey_4_Click);
			// 
			// BtnKey_3
			// 
			this.BtnKey_3.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_3.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_3.Location = new System.Drawing.Point(146, 93);
			this.BtnKey_3.Name = "BtnKey_3";
			this.BtnKey_3.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_3.TabIndex = 3;
			this.BtnKey_3.Text = "3";
			this.BtnKey_3.UseVisualStyleBackColor = false;
			this.BtnKey_3.Click += new System.EventHandler(this.BtnKey_3_Click);
			// 
			// BtnKey_6
			// 
			this.BtnKey_6.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_6.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_6.Location = new System.Drawing.Point(338, 93);
			this.BtnKey_6.Name = "BtnKey_6";
			this.BtnKey_6.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_6.TabIndex = 6;
			this.BtnKey_6.Text = "6";
			this.BtnKey_6.UseVisualStyleBackColor = false;
			this.BtnKey_6.Click += new System.EventHandler(this.BtnKey_6_Click);
			// 
			// BtnKey_5
			// 
			this.BtnKey_5.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_5.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_5.Location = new System.Drawing.Point(274, 93);
			this.BtnKey_5.Name = "BtnKey_5";
			this.BtnKey_5.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_5.TabIndex = 5;
			this.BtnKey_5.Text = "5";
			this.BtnKey_5.UseVisualStyleBackColor = false;
			this.BtnKey_5.Click += new System.EventHandler(this.BtnKey_5_Click);
			// 
			// BtnKey_8
			// 
			this.BtnKey_8.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_8.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_8.Location = new System.Drawing.Point(466, 93);
			this.BtnKey_8.Name = "BtnKey_8";
			this.BtnKey_8.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_8.TabIndex = 8;
			this.BtnKey_8.Text = "8";
			this.BtnKey_8.UseVisualStyleBackColor = false;
			this.BtnKey_8.Click += new System.EventHandler(this.BtnKey_8_Click);
			// 
			// BtnKey_7
			// 
			this.BtnKey_7.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_7.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_7.Location = new System.Drawing.Point(402, 93);
			this.BtnKey_7.Name = "BtnKey_7";
			this.BtnKey_7.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_7.TabIndex = 7;
			this.BtnKey_7.Text = "7";
			this.BtnKey_7.UseVisualStyleBackColor = false;
			this.BtnKey_7.Click += new System.EventHandler(this.BtnKey_7_Click);
			// 
			// BtnKey_0
			// 
			this.BtnKey_0.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_0.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_0.Location = new System.Drawing.Point(594, 93);
			this.BtnKey_0.Name = "BtnKey_0";
			this.BtnKey_0.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_0.TabIndex = 10;
			this.BtnKey_0.Text = "0";
			this.BtnKey_0.UseVisualStyleBackColor = false;
			this.BtnKey_0.Click += new System.EventHandler(this.BtnKey_0_Click);
			// 
			// BtnKey_9
			// 
			this.BtnKey_9.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_9.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_9.Location = new System.Drawing.Point(530, 93);
			this.BtnKey_9.Name = "BtnKey_9";
			this.BtnKey_9.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_9.TabIndex = 9;
			this.BtnKey_9.Text = "9";
			this.BtnKey_9.UseVisualStyleBackColor = false;
			this.BtnKey_9.Click += new System.EventHandler(this.BtnKey_9_Click);
			// 
			// BtnKey_caret
			// 
			this.BtnKey_caret.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_caret.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_caret.Location = new System.Drawing.Point(722, 93);
			this.BtnKey_caret.Name = "BtnKey_caret";
			this.BtnKey_caret.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_caret.TabIndex = 12;
			this.BtnKey_caret.Text = "^";
			this.BtnKey_caret.UseVisualStyleBackColor = false;
			this.BtnKey_caret.Click += new System.EventHandler(this.BtnKey_caret_Click);
			// 
			// BtnKey_hyphen
			// 
			this.BtnKey_hyphen.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_hyphen.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_hyphen.Location = new System.Drawing.Point(658, 93);
			this.BtnKey_hyphen.Name = "BtnKey_hyphen";
			this.BtnKey_hyphen.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_hyphen.TabIndex = 11;
			this.BtnKey_hyphen.Text = "-";
			this.BtnKey_hyphen.UseVisualStyleBackColor = false;
			this.BtnKey_hyphen.Click += new System.EventHandler(this.BtnKey_hyphen_Click);
			// 
			// BtnKey_back
			// 
			this.BtnKey_back.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_back.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_back.Image = global::ObsaNo.Properties.Resources._9C5X_Back_Space;
			this.BtnKey_back.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnKey_back.Location = new System.Drawing.Point(786, 93);
			this.BtnKey_back.Name = "BtnKey_back";
			this.BtnKey_back.Size = new System.Drawing.Size(147, 50);
			this.BtnKey_back.TabIndex = 13;
			this.BtnKey_back.Text = "    Back";
			this.BtnKey_back.UseVisualStyleBackColor = false;
			this.BtnKey_back.Click += new System.EventHandler(this.BtnKey_back_Click);
			// 
			// BtnKey_enter
			// 
			this.BtnKey_enter.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_enter.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_enter.Location = new System.Drawing.Point(850, 146);
			this.BtnKey_enter.Name = "BtnKey_enter";
			this.BtnKey_enter.Size = new System.Drawing.Size(81, 103);
			this.BtnKey_enter.TabIndex = 26;
			this.BtnKey_enter.Text = "Enter";
			this.BtnKey_enter.UseVisualStyleBackColor = false;
			this.BtnKey_enter.Click += new System.EventHandler(this.BtnKey_enter_Click);
			// 
			// BtnKey_l_brackets
			// 
			this.BtnKey_l_brackets.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_l_brackets.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_l_brackets.Location = new System.Drawing.Point(754, 146);
			this.BtnKey_l_brackets.Name = "BtnKey_l_brackets";
			this.BtnKey_l_brackets.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_l_brackets.TabIndex = 25;
			this.BtnKey_l_brackets.Text = "[";
			this.BtnKey_l_brackets.UseVisualStyleBackColor = false;
			this.BtnKey_l_brackets.Click += new System.EventHandler(this.BtnKey_l_brackets_Click);
			// 
			// BtnKey_at
			// 
			this.BtnKey_at.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_at.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_at.Location = new System.Drawing.Point(690, 146);
			this.BtnKey_at.Name = "BtnKey_at";
			this.BtnKey_at.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_at.TabIndex = 24;
			this.BtnKey_at.Text = "@";
			this.BtnKey_at.UseVisualStyleBackColor = false;
			this.BtnKey_at.Click += new System.EventHandler(this.BtnKey_at_Click);
			// 
			// BtnKey_p
			// 
			this.BtnKey_p.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_p.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_p.Location = new System.Drawing.Point(626, 146);
			this.BtnKey_p.Name = "BtnKey_p";
			this.BtnKey_p.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_p.TabIndex = 23;
			this.BtnKey_p.Text = "p";
			this.BtnKey_p.UseVisualStyleBackColor = false;
			this.BtnKey_p.Click += new System.EventHandler(this.BtnKey_p_Click);
			// 
			// BtnKey_o
			// 
			this.BtnKey_o.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_o.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_o.Location = new System.Drawing.Point(562, 146);
			this.BtnKey_o.Name = "BtnKey_o";
			this.BtnKey_o.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_o.TabIndex = 22;
			this.BtnKey_o.Text = "o";
			this.BtnKey_o.UseVisualStyleBackColor = false;
			this.BtnKey_o.Click += new System.EventHandler(this.BtnKey_o_Click);
			// 
			// BtnKey_i
			// 
			this.BtnKey_i.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_i.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_i.Location = new System.Drawing.Point(498, 146);
			this.BtnKey_i.Name = "BtnKey_i";
			this.BtnKey_i.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_i.TabIndex = 21;
			this.BtnKey_i.Text = "i";
			this.BtnKey_i.UseVisualStyleBackColor = false;
			this.BtnKey_i.Click += new System.EventHandler(this.BtnKey_i_Click);
			// 
			// BtnKey_u
			// 
			this.BtnKey_u.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_u.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_u.Location = new System.Drawing.Point(434, 146);
			this.BtnKey_u.Name = "BtnKey_u";
			this.BtnKey_u.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_u.TabIndex = 20;
			this.BtnKey_u.Text = "u";
			this.BtnKey_u.UseVisualStyleBackColor = false;
			this.BtnKey_u.Click += new System.EventHandler(this.BtnKey_u_Click);
			// 
			// BtnKey_y
			// 
			this.BtnKey_y.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_y.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_y.Location = new System.Drawing.Point(370, 146);
			this.BtnKey_y.Name = "BtnKey_y";
			this.BtnKey_y.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_y.TabIndex = 19;
			this.BtnKey_y.Text = "y";
			this.BtnKey_y.UseVisualStyleBackColor = false;
			this.BtnKey_y.Click += new System.EventHandler(this.BtnKey_y_Click);
			// 
			// BtnKey_t
			// 
			this.BtnKey_t.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_t.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_t.Location = new System.Drawing.Point(306, 146);
			this.BtnKey_t.Name = "BtnKey_t";
			this.BtnKey_t.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_t.TabIndex = 18;
			this.BtnKey_t.Text = "t";
			this.BtnKey_t.UseVisualStyleBackColor = false;
			this.BtnKey_t.Click += new System.EventHandler(this.BtnKey_t_Click);
			// 
			// BtnKey_r
			// 
			this.BtnKey_r.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_r.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_r.Location = new System.Drawing.Point(242, 146);
			this.BtnKey_r.Name = "BtnKey_r";
			this.BtnKey_r.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_r.TabIndex = 17;
			this.BtnKey_r.Text = "r";
			this.BtnKey_r.UseVisualStyleBackColor = false;
			this.BtnKey_r.Click += new System.EventHandler(this.BtnKey_r_Click);
			// 
			// BtnKey_e
			// 
			this.BtnKey_e.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_e.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_e.Location = new System.Drawing.Point(178, 146);
			this.BtnKey_e.Name = "BtnKey_e";
			this.BtnKey_e.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_e.TabIndex = 16;
			this.BtnKey_e.Text = "e";
			this.BtnKey_e.UseVisualStyleBackColor = false;
			this.BtnKey_e.Click += new System.EventHandler(this.BtnKey_e_Click);
			// 
			// BtnKey_w
			// 
			this.BtnKey_w.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_w.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_w.Location = new System.Drawing.Point(114, 146);
			this.BtnKey_w.Name = "BtnKey_w";
			this.BtnKey_w.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_w.TabIndex = 15;
			this.BtnKey_w.Text = "w";
			this.BtnKey_w.UseVisualStyleBackColor = false;
			this.BtnKey_w.Click += new System.EventHandler(this.BtnKey_w_Click);
			// 
			// BtnKey_q
			// 
			this.BtnKey_q.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_q.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_q.Location = new System.Drawing.Point(50, 146);
			this.BtnKey_q.Name = "BtnKey_q";
			this.BtnKey_q.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_q.TabIndex = 14;
			this.BtnKey_q.Text = "ｑ";
			this.BtnKey_q.UseVisualStyleBackColor = false;
			this.BtnKey_q.Click += new System.EventHandler(this.BtnKey_q_Click);
			// 
			// BtnKey_colon
			// 
			this.BtnKey_colon.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_colon.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_colon.Location = new System.Drawing.Point(722, 199);
			this.BtnKey_colon.Name = "BtnKey_colon";
			this.BtnKey_colon.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_colon.TabIndex = 38;
			this.BtnKey_colon.Text = ":";
			this.BtnKey_colon.UseVisualStyleBackColor = false;
			this.BtnKey_colon.Click += new System.EventHandler(this.BtnKey_colon_Click);
			// 
			// BtnKey_semicolon
			// 
			this.BtnKey_semicolon.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_semicolon.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_semicolon.Location = new System.Drawing.Point(658, 199);
			this.BtnKey_semicolon.Name = "BtnKey_semicolon";
			this.BtnKey_semicolon.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_semicolon.TabIndex = 37;
			this.BtnKey_semicolon.Text = ";";
			this.BtnKey_semicolon.UseVisualStyleBackColor = false;
			this.BtnKey_semicolon.Click += new System.EventHandler(this.BtnKey_semicolon_Click);
			// 
			// BtnKey_l
			// 
			this.BtnKey_l.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_l.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_l.Location = new System.Drawing.Point(594, 199);
			this.BtnKey_l.Name = "BtnKey_l";
			this.BtnKey_l.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_l.TabIndex = 36;
			this.BtnKey_l.Text = "l";
			this.BtnKey_l.UseVisualStyleBackColor = false;
			this.BtnKey_l.Click += new System.EventHandler(this.BtnKey_l_Click);
			// 
			// BtnKey_k
			// 
			this.BtnKey_k.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_k.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_k.Location = new System.Drawing.Point(530, 199);
			this.BtnKey_k.Name = "BtnKey_k";
			this.BtnKey_k.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_k.TabIndex = 35;
			this.BtnKey_k.Text = "k";
			this.BtnKey_k.UseVisualStyleBackColor = false;
			this.BtnKey_k.Click += new System.EventHandler(this.BtnKey_k_Click);
			// 
			// BtnKey_j
			// 
			this.BtnKey_j.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_j.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_j.Location = new System.Drawing.Point(466, 199);
			this.BtnKey_j.Name = "BtnKey_j";
			this.BtnKey_j.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_j.TabIndex = 34;
			this.BtnKey_j.Text = "j";
			this.BtnKey_j.UseVisualStyleBackColor = false;
			this.BtnKey_j.Click += new System.EventHandler(this.BtnKey_j_Click);
			// 
			// BtnKey_h
			// 
			this.BtnKey_h.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_h.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_h.Location = new System.Drawing.Point(402, 199);
			this.BtnKey_h.Name = "BtnKey_h";
			this.BtnKey_h.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_h.TabIndex = 33;
			this.BtnKey_h.Text = "h";
			this.BtnKey_h.UseVisualStyleBackColor = false;
			this.BtnKey_h.Click += new System.EventHandler(this.BtnKey_h_Click);
			// 
			// BtnKey_g
			// 
			this.BtnKey_g.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_g.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_g.Location = new System.Drawing.Point(338, 199);
			this.BtnKey_g.Name = "BtnKey_g";
			this.BtnKey_g.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_g.TabIndex = 32;
			this.BtnKey_g.Text = "g";
			this.BtnKey_g.UseVisualStyleBackColor = false;
			this.BtnKey_g.Click += new System.EventHandler(this.BtnKey_g_Click);
			// 
			// BtnKey_f
			// 
			this.BtnKey_f.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_f.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_f.Location = new System.Drawing.Point(276, 199);
			this.BtnKey_f.Name = "BtnKey_f";
			this.BtnKey_f.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_f.TabIndex = 31;
			this.BtnKey_f.Text = "f";
			this.BtnKey_f.UseVisualStyleBackColor = false;
			this.BtnKey_f.Click += new System.EventHandler(this.BtnKey_f_Click);
			// 
			// BtnKey_d
			// 
			this.BtnKey_d.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_d.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_d.Location = new System.Drawing.Point(210, 199);
			this.BtnKey_d.Name = "BtnKey_d";
			this.BtnKey_d.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_d.TabIndex = 30;
			this.BtnKey_d.Text = "d";
			this.BtnKey_d.UseVisualStyleBackColor = false;
			this.BtnKey_d.Click += new System.EventHandler(this.BtnKey_d_Click);
			// 
			// BtnKey_s
			// 
			this.BtnKey_s.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_s.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_s.Location = new System.Drawing.Point(146, 199);
			this.BtnKey_s.Name = "BtnKey_s";
			this.BtnKey_s.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_s.TabIndex = 29;
			this.BtnKey_s.Text = "s";
			this.BtnKey_s.UseVisualStyleBackColor = false;
			this.BtnKey_s.Click += new System.EventHandler(this.BtnKey_s_Click);
			// 
			// BtnKey_a
			// 
			this.BtnKey_a.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_a.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_a.Location = new System.Drawing.Point(82, 199);
			this.BtnKey_a.Name = "BtnKey_a";
			this.BtnKey_a.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_a.TabIndex = 28;
			this.BtnKey_a.Text = "a";
			this.BtnKey_a.UseVisualStyleBackColor = false;
			this.BtnKey_a.Click += new System.EventHandler(this.BtnKey_a_Click);
			// 
			// BtnKey_caps
			// 
			this.BtnKey_caps.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_caps.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_caps.Location = new System.Drawing.Point(18, 199);
			this.BtnKey_caps.Name = "BtnKey_caps";
			this.BtnKey_caps.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_caps.TabIndex = 27;
			this.BtnKey_caps.Text = "Caps";
			this.BtnKey_caps.UseVisualStyleBackColor = false;
			this.BtnKey_caps.Click += new System.EventHandler(this.BtnKey_caps_Click);
			// 
			// BtnKey_r_brackets
			// 
			this.BtnKey_r_brackets.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_r_brackets.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_r_brackets.Location = new System.Drawing.Point(786, 199);
			this.BtnKey_r_brackets.Name = "BtnKey_r_brackets";
			this.BtnKey_r_brackets.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_r_brackets.TabIndex = 39;
			this.BtnKey_r_brackets.Text = "]";
			this.BtnKey_r_brackets.UseVisualStyleBackColor = false;
			this.BtnKey_r_brackets.Click += new System.EventHandler(this.BtnKey_r_brackets_Click);
			// 
			// BtnKey_r_shift
			// 
			this.BtnKey_r_shift.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_r_shift.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_r_shift.Location = new System.Drawing.Point(818, 252);
			this.BtnKey_r_shift.Name = "BtnKey_r_shift";
			this.BtnKey_r_shift.Size = new System.Drawing.Size(115, 50);
			this.BtnKey_r_shift.TabIndex = 52;
			this.BtnKey_r_shift.Text = "Shift";
			this.BtnKey_r_shift.UseVisualStyleBackColor = false;
			this.BtnKey_r_shift.Click += new System.EventHandler(this.BtnKey_r_shift_Click);
			// 
			// BtnKey_backslash
			// 
			this.BtnKey_backslash.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_backslash.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_backslash.Location = new System.Drawing.Point(754, 252);
			this.BtnKey_backslash.Name = "BtnKey_backslash";
			this.BtnKey_backslash.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_backslash.TabIndex = 51;
			this.BtnKey_backslash.Text = "\\";
			this.BtnKey_backslash.UseVisualStyleBackColor = false;
			this.BtnKey_backslash.Click += new System.EventHandler(this.BtnKey_backslash_Click);
			// 
			// BtnKey_slash
			// 
			this.BtnKey_slash.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_slash.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_slash.Location = new System.Drawing.Point(690, 252);
			this.BtnKey_slash.Name = "BtnKey_slash";
			this.BtnKey_slash.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_slash.TabIndex = 50;
			this.BtnKey_slash.Text = "/";
			this.BtnKey_slash.UseVisualStyleBackColor = false;
			this.BtnKey_slash.Click += new System.EventHandler(this.BtnKey_slash_Click);
			// 
			// BtnKey_period
			// 
			this.BtnKey_period.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_period.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_period.Location = new System.Drawing.Point(626, 252);
			this.BtnKey_period.Name = "BtnKey_period";
			this.BtnKey_period.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_period.TabIndex = 49;
			this.BtnKey_period.Text = ".";
			this.BtnKey_period.UseVisualStyleBackColor = false;
			this.BtnKey_period.Click += new System.EventHandler(this.BtnKey_period_Click);
			// 
			// BtnKey_comma
			// 
			this.BtnKey_comma.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_comma.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_comma.Location = new System.Drawing.Point(562, 252);
			this.BtnKey_comma.Name = "BtnKey_comma";
			this.BtnKey_comma.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_comma.TabIndex = 48;
			this.BtnKey_comma.Text = ",";
			this.BtnKey_comma.UseVisualStyleBackColor = false;
			this.BtnKey_comma.Click += new System.EventHandler(this.BtnKey_comma_Click);
			// 
			// BtnKey_m
			// 
			this.BtnKey_m.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_m.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_m.Location = new System.Drawing.Point(498, 252);
			this.BtnKey_m.Name = "BtnKey_m";
			this.BtnKey_m.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_m.TabIndex = 47;
			this.BtnKey_m.Text = "m";
			this.BtnKey_m.UseVisualStyleBackColor = false;
			this.BtnKey_m.Click += new System.EventHandler(this.BtnKey_m_Click);
			// 
			// BtnKey_n
			// 
			this.BtnKey_n.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_n.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_n.Location = new System.Drawing.Point(434, 252);
			this.BtnKey_n.Name = "BtnKey_n";
			this.BtnKey_n.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_n.TabIndex = 46;
			this.BtnKey_n.Text = "n";
			this.BtnKey_n.UseVisualStyleBackColor = false;
			this.BtnKey_n.Click += new System.EventHandler(this.BtnKey_n_Click);
			// 
			// BtnKey_b
			// 
			this.BtnKey_b.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_b.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_b.Location = new System.Drawing.Point(370, 252);
			this.BtnKey_b.Name = "BtnKey_b";
			this.BtnKey_b.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_b.TabIndex = 45;
			this.BtnKey_b.Text = "b";
			this.BtnKey_b.UseVisualStyleBackColor = false;
			this.BtnKey_b.Click += new System.EventHandler(this.BtnKey_b_Click);
			// 
			// BtnKey_v
			// 
			this.BtnKey_v.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_v.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_v.Location = new System.Drawing.Point(306, 252);
			this.BtnKey_v.Name = "BtnKey_v";
			this.BtnKey_v.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_v.TabIndex = 44;
			this.BtnKey_v.Text = "v";
			this.BtnKey_v.UseVisualStyleBackColor = false;
			this.BtnKey_v.Click += new System.EventHandler(this.BtnKey_v_Click);
			// 
			// BtnKey_c
			// 
			this.BtnKey_c.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_c.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_c.Location = new System.Drawing.Point(242, 252);
			this.BtnKey_c.Name = "BtnKey_c";
			this.BtnKey_c.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_c.TabIndex = 43;
			this.BtnKey_c.Text = "c";
			this.BtnKey_c.UseVisualStyleBackColor = false;
			this.BtnKey_c.Click += new System.EventHandler(this.BtnKey_c_Click);
			// 
			// BtnKey_x
			// 
			this.BtnKey_x.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_x.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_x.Location = new System.Drawing.Point(178, 252);
			this.BtnKey_x.Name = "BtnKey_x";
			this.BtnKey_x.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_x.TabIndex = 42;
			this.BtnKey_x.Text = "x";
			this.BtnKey_x.UseVisualStyleBackColor = false;
			this.BtnKey_x.Click += new System.EventHandler(this.BtnKey_x_Click);
			// 
			// BtnKey_z
			// 
			this.BtnKey_z.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_z.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_z.Location = new System.Drawing.Point(114, 252);
			this.BtnKey_z.Name = "BtnKey_z";
			this.BtnKey_z.Size = new System.Drawing.Size(60, 50);
			this.BtnKey_z.TabIndex = 41;
			this.BtnKey_z.Text = "z";
			this.BtnKey_z.UseVisualStyleBackColor = false;
			this.BtnKey_z.Click += new System.EventHandler(this.BtnKey_z_Click);
			// 
			// BtnKey_l_shift
			// 
			this.BtnKey_l_shift.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_l_shift.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_l_shift.Location = new System.Drawing.Point(18, 252);
			this.BtnKey_l_shift.Name = "BtnKey_l_shift";
			this.BtnKey_l_shift.Size = new System.Drawing.Size(92, 50);
			this.BtnKey_l_shift.TabIndex = 40;
			this.BtnKey_l_shift.Text = "Shift";
			this.BtnKey_l_shift.UseVisualStyleBackColor = false;
			this.BtnKey_l_shift.Click += new System.EventHandler(this.BtnKey_l_shift_Click);
			// 
			// BtnKey_cancel
			// 
			this.BtnKey_cancel.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_cancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_cancel.Location = new System.Drawing.Point(818, 305);
			this.BtnKey_cancel.Name = "BtnKey_cancel";
			this.BtnKey_cancel.Size = new System.Drawing.Size(115, 50);
			this.BtnKey_cancel.TabIndex = 56;
			this.BtnKey_cancel.Text = "Cancel";
			this.BtnKey_cancel.UseVisualStyleBackColor = false;
			this.BtnKey_cancel.Click += new System.EventHandler(this.BtnKey_cancel_Click);
			// 
			// BtnKey_right
			// 
			this.BtnKey_right.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_right.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_right.Image = global::ObsaNo.Properties.Resources._9C5X_Cursor_Right;
			this.BtnKey_right.Location = new System.Drawing.Point(650, 305);
			this.BtnKey_right.Name = "BtnKey_right";
			this.BtnKey_right.Size = new System.Drawing.Size(100, 50);
			this.BtnKey_right.TabIndex = 55;
			this.BtnKey_right.UseVisualStyleBackColor = false;
			this.BtnKey_right.Click += new System.EventHandler(this.BtnKey_right_Click);
			// 
			// BtnKey_left
			// 
			this.BtnKey_left.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_left.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_left.Image = global::ObsaNo.Properties.Resources._9C5X_Cursor_Left;
			this.BtnKey_left.Location = new System.Drawing.Point(544, 305);
			this.BtnKey_left.Name = "BtnKey_left";
			this.BtnKey_left.Size = new System.Drawing.Size(100, 50);
			this.BtnKey_left.TabIndex = 54;
			this.BtnKey_left.UseVisualStyleBackColor = false;
			this.BtnKey_left.Click += new System.EventHandler(this.BtnKey_left_Click);
			// 
			// BtnKey_space
			// 
			this.BtnKey_space.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.BtnKey_space.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BtnKey_space.Location = new System.Drawing.Point(178, 305);
			this.BtnKey_space.Name = "BtnKey_space";
			this.BtnKey_space.Size = new System.Drawing.Size(350, 50);
			this.BtnKey_space.TabIndex = 53;
			this.BtnKey_space.UseVisualStyleBackColor = false;
			this.BtnKey_space.Click += new System.EventHandler(this.BtnKey_space_Click);
			// 
			// TxtBx_CharText
			// 
			this.TxtBx_CharText.BackColor = System.Drawing.Color.White;
			this.TxtBx_CharText.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TxtBx_CharText.ForeColor = System.Drawing.Color.Black;
			this.TxtBx_CharText.Location = new System.Drawing.Point(18, 13);
			this.TxtBx_CharText.Name = "TxtBx_CharText";
			this.TxtBx_CharText.ReadOnly = true;
			this.TxtBx_CharText.Size = new System.Drawing.Size(300, 48);
			this.TxtBx_CharText.TabIndex = 57;
			this.TxtBx_CharText.Text = "%%%%%%%%%%";
			this.TxtBx_CharText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBx_CharText_KeyDown);
			this.TxtBx_CharText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxtBx_CharText_MouseDown);
			// 
			// pnl_KeyboardBack
			// 
			this.pnl_KeyboardBack.BackColor = System.Drawing.Color.Transparent;
			this.pnl_KeyboardBack.BackgroundImage = global::ObsaNo.Properties.Resources._9C5X_Back_base;
			this.pnl_KeyboardBack.Controls.Add(this.TxtBx_CharText);
			this.pnl_KeyboardBack.ForeColor = System.Drawing.Color.Black;
			this.pnl_KeyboardBack.Location = new System.Drawing.Point(0, 0);
			this.pnl_KeyboardBack.Name = "pnl_KeyboardBack";
			this.pnl_KeyboardBack.Size = new System.Drawing.Size(945, 75);
			this.pnl_KeyboardBack.TabIndex = 58;
			// 
			// Keyboard_Char
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(944, 367);
			this.Controls.Add(this.pnl_KeyboardBack);
			this.Controls.Add(this.BtnKey_space);
			this.Controls.Add(this.BtnKey_cancel);
			this.Controls.Add(this.BtnKey_right);
			this.Controls.Add(this.BtnKey_left);
			this.Controls.Add(this.BtnKey_r_shift);
			this.Controls.Add(this.BtnKey_backslash);
			this.Controls.Add(this.BtnKey_slash);
			this.Controls.Add(this.BtnKey_period);
			this.Controls.Add(this.BtnKey_comma);
			this.Controls.Add(this.BtnKey_m);
			this.Controls.Add(this.BtnKey_n);
			this.Controls.Add(this.BtnKey_b);
			this.Controls.Add(this.BtnKey_v);
			this.Controls.Add(this.BtnKey_c);
			this.Controls.Add(this.BtnKey_x);
			this.Controls.Add(this.BtnKey_z);
			this.Controls.Add(this.BtnKey_l_shift);
			this.Controls.Add(this.BtnKey_r_brackets);
			this.Controls.Add(this.BtnKey_colon);
			this.Controls.Add(this.BtnKey_semicolon);
			this.Controls.Add(this.BtnKey_l);
			this.Controls.Add(this.BtnKey_k);
			this.Controls.Add(this.BtnKey_j);
			this.Controls.Add(this.BtnKey_h);
			this.Controls.Add(this.BtnKey_g);
			this.Controls.Add(this.BtnKey_f);
			this.Controls.Add(this.BtnKey_d);
			this.Controls.Add(this.BtnKey_s);
			this.Controls.Add(this.BtnKey_a);
			this.Controls.Add(this.BtnKey_caps);
			this.Controls.Add(this.BtnKey_enter);
			this.Controls.Add(this.BtnKey_l_brackets);
			this.Controls.Add(this.BtnKey_at);
			this.Controls.Add(this.BtnKey_p);
			this.Controls.Add(this.BtnKey_o);
			this.Controls.Add(this.BtnKey_i);
			this.Controls.Add(this.BtnKey_u);
			this.Controls.Add(this.BtnKey_y);
			this.Controls.Add(this.BtnKey_t);
			this.Controls.Add(this.BtnKey_r);
			this.Controls.Add(this.BtnKey_e);
			this.Controls.Add(this.BtnKey_w);
			this.Controls.Add(this.BtnKey_q);
			this.Controls.Add(this.BtnKey_back);
			this.Controls.Add(this.BtnKey_caret);
			this.Controls.Add(this.BtnKey_hyphen);
			this.Controls.Add(this.BtnKey_0);
			this.Controls.Add(this.BtnKey_9);
			this.Controls.Add(this.BtnKey_8);
			this.Controls.Add(this.BtnKey_7);
			this.Controls.Add(this.BtnKey_6);
			this.Controls.Add(this.BtnKey_5);
			this.Controls.Add(this.BtnKey_4);
			this.Controls.Add(this.BtnKey_3);
			this.Controls.Add(this.BtnKey_2);
			this.Controls.Add(this.BtnKey_1);
			this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Keyboard_Char";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Keyboard";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Keyboard_Char_FormClosing);
			this.pnl_KeyboardBack.ResumeLayout(false);
			this.pnl_KeyboardBack.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
