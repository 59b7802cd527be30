/*
 * Checks whether a formula string typed in the UI may be accepted. UI_Text_Checker holds one
 * character together with the characters allowed directly before and after it, and tests a
 * three-character window against those sets. UI_Algorithm_Checker fills a fixed table of 37 such
 * checkers in its constructor. CheckFormulaAlgorithm then runs passes over the text in order:
 * repeated dots in one number, digit count, neighbouring characters via the table, bracket depth,
 * and dot placement. The first pass that fails returns false.
 */
using System;
using System.Collections.Generic;

/// @file
/// @brief このファイルは UI から入力された文字列のアルゴリズムの
///        チェックを行うメソッドを定義する。


namespace ObsaNo
{
    /// @brief このクラスは UI から入力された文字の前後に入ることが
    /// 　　　　できる文字の判定手法を定義する。
    public class UI_Text_Checker
    {
        /// <summary>
        /// The single character this checker stands for; UI_Algorithm_Checker compares only text[0]
        /// with the middle character of each window.
        /// </summary>
        public string text;
        /// <summary>
        /// Characters allowed directly before text; a space here lets the character start the
        /// formula, because the caller pads the formula with spaces.
        /// </summary>
        private string enable_lefts;
        /// <summary>
        /// Characters allowed directly after text; a space here lets the character end the formula.
        /// </summary>
        private string enable_rights;

        /// @brief この関数は UI_Text_Checker クラスに必要なデータを
        ///         入力する。
        /// @param[in] input_text 入力可能文字を入力する
        /// @param[in] input_enable_lefts 入力可能文字の前に入力が可能な
        /// 　　　　　　　　　　　　　　 文字列を入力する
        /// @param[in] input_enable_rights 入力可能文字の後に入力が可能な
        /// 　　　　　　　　　　　　　　  文字列を入力する
        public void SetDataBase(string input_text,
                                string input_enable_lefts,
                                string input_enable_rights)
        {
            text = input_text;
            enable_lefts = input_enable_lefts;
            enable_rights = input_enable_rights;
        }

        /// @brief     この関数は 3文字分の文字列を引数に取り、
        /// 　　　　　　この文字の前後に入力可能であるかを検出するものである
        /// @param[in] text 対象の文字列
        /// @param[out] bool 判定の結果が返却される
        public bool CheckSideTextsEnable(string text)
        {
            // A window that is not exactly three characters is rejected; the middle character is
            // not checked here, since the caller picks this checker by that character.
            if (text.Length != 3)
            {
                return false;
            }

            char c;
            int enable_text_index;
            c = text[0];
            enable_text_index = enable_lefts.IndexOf(c);
            if (enable_text_index == -1)
            {
                return false;
            }
            
            c = text[2];
            enable_text_index = enable_rights.IndexOf(c);
            if (enable_text_index == -1)
            {
                return false;
            }
            // Both neighbours are allowed, e.g. for the X entry the window " X+" passes because '
            // ' is in the left set and '+' is in the right set.
            return true;
        }

    }

    /// @brief このクラスは UI から入力された文字列の前後に入ることが
    /// 　　　　できるかの判定手法を定義するクラスを保有するクラスである。
    /// 　　　　本クラスに保存された判定手法に合致しない計算式を入力された
    /// 　　　　場合は入力を許可しない。
    public class UI_Algorithm_Checker
    {
        /// <summary>
        /// Number of entries the constructor fills; CheckFormulaAlgorithm treats a search index
        /// equal to this as a character with no entry.
        /// </summary>
        private const int EnableTextNum = 37;
        private UI_Text_Checker[] EnableTextList;

        /// @brief このコンストラクタは EnableTextList を
        /// 　　　　初期化する処理を行う
        public UI_Algorithm_Checker()
        {
            // Every slot gets an instance before SetDataBase is called on it, so no entry stays
            // null.
            EnableTextList = new UI_Text_Checker[EnableTextNum];
            for (int i = 0; i < EnableTextNum; i++)
            {
                EnableTextList[i] = new UI_Text_Checker();
            }

            // Each entry is (character, allowed left neighbours, allowed right neighbours). A
            // space means the start or end of the formula; there is no entry for the space
            // character itself, so a space inside the formula fails the neighbour pass.
            EnableTextList[0].SetDataBase("X", ",E(/*-+ ", "P,)/*-+ ");
            EnableTextList[1].SetDataBase("Y", ",(/*-+ ", ",)/*-+ ");
            EnableTextList[2].SetDataBase("Z", ",(/*-+ ", ",)/*-+ ");
            EnableTextList[3].SetDataBase("L", ",(/*-+ ", "O,N)/*-+ ");
            // Index 4 is referred to by number in CheckFormulaAlgorithm for the AB/AC check, so
            // moving this entry changes which character that check applies to.
            EnableTextList[4].SetDataBase("A", ",T(/*-+ ", "BC,NST)/*-+ ");
            EnableTextList[5].SetDataBase("B", ",A(/*-+ ", ",S)/*-+ ");
            EnableTextList[6].SetDataBase("C", ",A(/*-+ ", "O,)/*-+ ");
            EnableTextList[7].SetDataBase("H", ",(/*-+ ", ",)/*-+ ");
            EnableTextList[8].SetDataBase("P", "X,(/*-+ ", "O(");
            // Letters such as O, W, I, Q and R have narrow sets and fit only inside fixed letter
            // sequences, e.g. R needs Q before it and T after it.
            EnableTextList[9].SetDataBase("O", "LCP", "WGS");
            EnableTextList[10].SetDataBase("W", "O", "(2");
            EnableTextList[11].SetDataBase(",", "XYZLABCH)0123456789.", "XYZLABCHPEST(0123456789.");
            EnableTextList[12].SetDataBase("N", "LAI", "(");
            EnableTextList[13].SetDataBase("I", "S", "N");
            EnableTextList[14].SetDataBase("E", ",(/*-+ ", "X");
            EnableTextList[15].SetDataBase("G", "O", "(");
            EnableTextList[16].SetDataBase("S", "ABO,(/*-+ ", "IQ(");
            EnableTextList[17].SetDataBase("T", "A,R(/*-+ ", "A(");
            EnableTextList[18].SetDataBase("Q", "S", "R");
            EnableTextList[19].SetDataBase("R", "Q", "T");

            EnableTextList[20].SetDataBase("(", "PW,NGST(2/*-+ ", "XYZLABCHPEST(0123456789.-");
            EnableTextList[21].SetDataBase(")", "XYZLABCH)0123456789.", ",)/*-+ ");
            EnableTextList[22].SetDataBase("0", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[23].SetDataBase("1", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[24].SetDataBase("2", ",W(0123456789./*-+ ", ",()0123456789./*-+ ");
            EnableTextList[25].SetDataBase("3", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[26].SetDataBase("4", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[27].SetDataBase("5", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[28].SetDataBase("6", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[29].SetDataBase("7", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[30].SetDataBase("8", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[31].SetDataBase("9", ",(0123456789./*-+ ", ",)0123456789./*-+ ");
            EnableTextList[32].SetDataBase(".", ",(0123456789/*-+ ", ",)0123456789/*-+ ");

            // Operators need an operand end (letter, ')', digit or '.') before them and an operand
            // start after them; '-' also accepts '(' or the leading space before it, allowing a
            // sign.
            EnableTextList[33].SetDataBase("/", "XYZLABCH)0123456789.", "XYZLABCHPEST(0123456789.");
            EnableTextList[34].SetDataBase("*", "XYZLABCH)0123456789.", "XYZLABCHPEST(0123456789.");
            EnableTextList[35].SetDataBase("-", "XYZLABCH()0123456789. ", "XYZLABCHPEST(0123456789.");
            EnableTextList[36].SetDataBase("+", "XYZLABCH)0123456789.", "XYZLABCHPEST(0123456789.");

        }

        /// @brief この関数は UI から入力された文字列の入力可能な
        /// 　　　　文法であるか大まかに判定を行う処理を定義する
        /// @param[in] text 対象の文字列
        /// @param[out] 判定の結果が返却される
        public bool CheckFormulaAlgorithm(string text)
        {
            int i = 0;
            int j = 0;

            // An empty formula is accepted without running any pass, so every later pass has at
            // least one character.
            if (text.Length == 0)
            {
                return true;
            }

            // 1つの数値の中に . が2つ以上含まれている箇所の判定を行う
            // 例) .. とか 2.3.4 とか許可しない
            string src = text;
            i = 0;
            // Walks consecutive pairs of dots. If every character between them is a digit, or
            // there is none as in "..", both dots lie in one number and the formula is rejected.
            // E.g. "2.3.4" has dots at 1 and 3 with only '3' between, so it fails; "1.5+2.5" finds
            // '+' between and continues.
            while(true)
            {
                //.の出現した初期位置。無かったら-1が帰ってくるので、終了する。
                int dot_next = src.IndexOf(".", i);
                if(dot_next == -1)
                {
                    break;
                }

                //次の . が無かったら終了する。
                int dot_next_next = src.IndexOf(".", dot_next + 1);
                if (dot_next_next == -1)
                {
                    break;
                }

                bool is_bad_formula = true;
                for (j = dot_next; j < (dot_next_next - 1); j++)
                {
                    if (src[j + 1] < '0' || src[j + 1] > '9')
                    {
                        is_bad_formula = false;
                        break;
                    }
                }

                if (is_bad_formula)
                {
                    return false;
                }

                // The search resumes from the second dot so it can be paired with the next one.
                i = dot_next_next;
            }
            
            //数値部分が6桁以上の値を許可しない
            src = text;
            int search_pos = 0;
            // Splits the text into runs of digits and dots and limits each run's counted length to
            // five. search_pos moves to the end of each run, and the loop stops when no run is
            // left or search_pos reaches the last index.
            while(search_pos < (src.Length - 1))
            {
                //数値の先頭位置を検索する
                i = search_pos;
                for(; i < (src.Length); i++)
                {
                    if((src[i] >= '0' && src[i] <= '9') || src[i] == '.')
                    {
                        break;
                    }
                }

                //数値が見つからなかったので、終了する
                if (i == (src.Length))
                {
                    break;
                }

                int number_pos_first = i;

                search_pos = number_pos_first;

                //数値の終了位置を検索する
                j = number_pos_first + 1;
                for (; j < (src.Length); j++)
                {
                    // search_pos follows j, so a run reaching the end of the text leaves it at the
                    // last index, which ends the outer loop.
                    search_pos = j;
                    if (src[j] < '0' || src[j] > '9')
                    {
                        if (src[j] != '.')
                        {
                            break;
                        }
                    }
                }

                // The run, e.g. "000123.45" in "2*000123.45". Leading zeros are then stripped and
                // not counted; for an all-zero run str_len reaches 0 and stripping stops before an
                // empty string is indexed.
                string substr = src.Substring(number_pos_first, j - number_pos_first);
                int str_len = substr.Length;

                //substr にゼロで始まる数列が先頭からある場合は削除する。
                // 例) 000523 とか 
                while(substr[0] == '0')
                {
                    substr = substr.Remove(0, 1);
                    str_len -= 1;
                    if(str_len == 0)
                    {
                        break;
                    }
                }

                //小数点の判定
                if(str_len != 0)
                {
                    // After the zeros, a leading dot is dropped too, so in "0.00012" the counted
                    // part is "00012", five characters.
                    if(substr[0] == '.')
                    {
                        substr = substr.Remove(0, 1);
                        str_len -= 1;
                    }
                }

                // A remaining dot is not counted as a digit: "000123.45" becomes "123.45", six
                // characters, counted as five.
                if(substr.IndexOf('.') != -1)
                {
                    //小数点は桁数に含めない
                    str_len -= 1;
                }

                // A counted length above five rejects, e.g. "123456".
                if(str_len > 5)
                {
                    return false;
                }
            }

            //前後の文字判定を行う。
            string compare_src = " " + text + " ";
            // The padding makes every character of the text the middle of a three-character
            // window, and tests the first and last characters against the space in their checker's
            // sets.
            for (i = 0; i < (compare_src.Length - 2); i++)
            {
                string substr = compare_src.Substring(i, 3);
                for (j = 0; j < EnableTextNum; j++)
                {
                    // Finds the checker for the middle character; j ends at EnableTextNum when
                    // none matches, and such a character rejects the formula.
                    if (substr[1] == EnableTextList[j].text[0])
                    {
                        break;
                    }
                }

                if (j == EnableTextNum)
                {
                    return false;
                }

                if (EnableTextList[j].CheckSideTextsEnable(substr) == false)
                {
                    return false;
                }
                else
                {
                    // AB はタンジェント、コサインの入力可能性をチェックする。
                    if (j == 4)
                    {
                        // For A (index 4) with at least two characters after it in the padded
                        // text, A followed by B must go on with S, and A followed by C must go on
                        // with O. E.g. "ABS(" passes, while "AB+1" fails because the pair after A
                        // is "B+", even though '+' is an allowed right neighbour of B.
                        if (i < (compare_src.Length - 3))
                        {
                            if (compare_src.Length != 3)
                            {
                                {
                                    string substr_tan_cosin = compare_src.Substring(i + 2, 2);
                                    if (substr_tan_cosin != "BS" && substr_tan_cosin != "CO")
                                    {
                                        substr_tan_cosin = compare_src.Substring(i + 1, 2);
                                        if (substr_tan_cosin == "AB" || substr_tan_cosin == "AC")
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                    }

                }
            }
            

            //括弧の入れ子の深さを判定する
            src = text;
            int bracket = 0;
            for (i = 0; i < (src.Length); i++)
            {
                if (src[i] == '(')
                {
                    bracket += 1;
                }
                else if (src[i] == ')')
                {
                    bracket -= 1;
                }

                // The count rises on '(' and falls on ')'; reaching six at any point rejects, so
                // at most five levels can be open at once.
                if (bracket >= 6)
                {
                    return false;
                }

            }

            //文頭、文末の小数点の隣が数字でないものを許可しない
            // 例) ".(" とか "(." とかを許容しない
            src = text;
            // A lone dot is rejected first, so the reads of index 1 and Length-2 below always have
            // a second character.
            if (src.Length == 1 && src[0] == '.')
            {
                return false;
            }
            // A leading dot needs a digit after it: ".5" passes, ".(" fails.
            if (src[0] == '.')
            {
                if(src[1] < '0' || src[1] > '9')
                {
                    return false;
                }
            }

            // A trailing dot needs a digit before it: "5." passes, "(." fails.
            if (src[src.Length - 1] == '.')
            {
                if (src[src.Length - 2] < '0' || src[src.Length - 2] > '9')
                {
                    return false;
                }
            }


            // 小数点の前後のどちらかは数字でないといけない。
            // ".2 - .1" は許可される
            // "2 - . - 1" は許可されない
            src = text;
            // Interior dots need a digit on at least one side; the ends were handled above, so
            // only indices 1 to Length-2 are scanned.
            if (src.Length >= 3)
            {
                for (i = 1; i < src.Length - 1; i++)
                {
                    if (src[i] == '.')
                    {
                        if (src[i - 1] < '0' || src[i - 1] > '9')
                        {
                            if (src[i + 1] < '0' || src[i + 1] > '9')
                            {
                                return false;
                            }
                        }

                    }
                    
                }
            }
            // Reached only when every pass has accepted the text.
            return true;
        }

    }
}
