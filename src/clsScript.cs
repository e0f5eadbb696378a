/*
 * Evaluates a small if/then/value script against one row of a comma- or tab-separated file and
 * returns the resulting text. GetScriptStr splits the script into tokens with GetScriptDatas,
 * which uses GetStringStr to keep quoted strings whole, and then hands the tokens to CalcScript.
 * CalcScript reads the requested row and walks the tokens as a state machine, filling comparison
 * operands and a result from field(n) references and quoted constants. MidRithtLeft and
 * SplitLastArgs handle mid/right/left wrappers around a field. An unknown token or a thrown
 * exception ends evaluation with an "Error Line : n" message in place of a value.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Text;

namespace New_Studio
{
	/// <summary>
	/// チェック条件式(csvのみ対応)
	/// </summary>
	internal class clsScript
	{
		//スクリプトを計算し、文字を出力する
		public static string GetScriptStr(string sScriptStr,string sDBPath,int iLine,int iCsvKugiri)
		{
			// An empty path skips both tokenizing and evaluation, so the result stays an empty
			// string.
			string sReturn = "";
			//使用するものはcsv古い形式で大丈夫です
			if(sDBPath != "")
			{
				ArrayList arScriptDatas = GetScriptDatas(sScriptStr);
				sReturn = CalcScript(arScriptDatas,sDBPath,iLine,iCsvKugiri);
			}
			return sReturn;
		}

		/// <summary>
		/// スクリプトを計算し、文字を出力する
		/// </summary>
		/// <param name="iLine">0から始まるcsv行番号</param>
		private static string CalcScript(ArrayList arScriptDatas,string sDBPath,int iLine,int iCsvKugiri)
		{
			//戻り値
			string sReturn = "";
			//if文のネスト数
			int iSentakuCount = 0;
			//条件成立flg
			bool bIif = false;
			//+による連結flg
			bool bisFirst = false;
			//条件：一致条件flg（ｔｒｕｅで一致、ｆａｌｓｅで不一致）
			bool bisYouken = true;
			//処理過程
			int iKatei = 0;
			//複数行スクリプトflg
			bool bisEnd = false;
			//演算終了
			bool bisCalc = false;
			//エラー文
			string sError = "";

			//比較文字1
			string sHikaku1 = "";
			//比較文字2
			string sHikaku2 = "";
			//計算結果
			string sKeisan = "";

			string[] arCSV = new string[1];

			// Falls back to the system default encoding when no encoding is returned for the file.
			System.Text.Encoding encd = clsTextEncode.GetEncodeing(sDBPath);
			if (encd == null)
			{
				encd = Encoding.Default;  
			}
			Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(sDBPath, encd);
			//フィールドの型を区切り文字に
			parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;

			// Zero selects commas and any other value selects tabs.
			if (iCsvKugiri == 0)
			{
				//カンマで区切られているとする
				parser.SetDelimiters(",");
			}
			else
			{
				//タブで区切られているとする
				parser.SetDelimiters("\t");
			}
			//フィールドの前後にあるスペースを削除する(true=削除)
			parser.TrimWhiteSpace = false;

			

			// csvファイルを一行ずつ読み込む
			while (parser.EndOfData == false)
			{
				// LineNumber is the 1-based number of the next line to read, so this matches just
				// before the 0-based row iLine is read; e.g. iLine 2 stops when LineNumber is 3.
				// If the file ends first, arCSV keeps the last row read.
				if (iLine == parser.LineNumber - 1)
				{
					// カンマで分割して読み込む
					arCSV = parser.ReadFields(); 
					break;
				}
				// カンマで分割して読み込む
				arCSV = parser.ReadFields();
			}
			parser.Close();

			// A line break token marks a multi-line script. This decides where value is accepted
			// and whether the result comes from endif or from the last computed value.
			for(int i=0;i<arScriptDatas.Count;i++)
			{
				if(arScriptDatas[i].ToString()=="\r")
				{
					bisEnd = true;
					break;
				}
			}

			//処理過程
			//0：初期状態
			//1：if（比較文字1の入力）
			//2：比較文字2の入力
			//3：then
			//4：value
			//5：value値の入力
			//エラー時はエラー行を返す

			for(int i=0;i<arScriptDatas.Count;i++)
			{
				try
				{
					//if文の処理開始
					if(arScriptDatas[i].ToString().ToLower() == "if")
					{
						iKatei = 1;
						iSentakuCount++;
					}
					//if文の終了
					else if(arScriptDatas[i].ToString().ToLower() == "endif")
					{
						//条件が成立していた場合
						if(bIif)
						{
							// Only a taken branch copies its computed value into the result, and a
							// later taken block overwrites an earlier one.
							sReturn = sKeisan;
						}
						//過程をblankに
						iSentakuCount--;
						iKatei = 0;
						bIif = false;
						sHikaku1 = "";
						sHikaku2 = "";
					}
					//elseif・else文で、値の計算が終わっていた場合はendifまで読み飛ばす
					else if((arScriptDatas[i].ToString().ToLower() == "elseif" || arScriptDatas[i].ToString().ToLower() == "else") && bisCalc)
					{
						//破棄終了位置を探索
						for(int j=i;j<arScriptDatas.Count;j++)
						{
							// Once a value has been computed, the remaining elseif/else branches
							// are skipped. i is set one before the first endif found, nested or
							// not, so the loop increment lands on that endif and runs its reset.
							if(arScriptDatas[j].ToString().ToLower() == "endif")
							{
								iSentakuCount--;
								i = j-1;
								break;
							}
						}
					}
					//無意味データであれば破棄
					else if(arScriptDatas[i].ToString().ToLower() == "" ||
						arScriptDatas[i].ToString().ToLower() == "\r")
					{
					}
					//比較（一致）
					else if(arScriptDatas[i].ToString().ToLower() == "=")
					{
						// The same token starts the right operand after if, or the assigned value
						// after value.
						if(iKatei == 1)
						{
							iKatei = 2;
						}
						else if(iKatei == 4)
						{
							iKatei = 5;
						}
						bisYouken = true;
					}
					//比較（不一致）
					else if(arScriptDatas[i].ToString().ToLower() == "<>")
					{
						if(iKatei == 1)
						{
							iKatei = 2;
						}
						bisYouken = false;
					}
					//and結合
					else if(arScriptDatas[i].ToString().ToLower() == "and")
					{
						// Evaluates the comparison built so far and returns to phase 1 for the
						// next one. On failure the jump lands just before then, which re-tests the
						// unchanged operands, fails again and takes the else path.
						iKatei = 1;
						if(bisYouken)
						{
							if(sHikaku1 == sHikaku2)
							{
								bIif = true;
							}
							else
							{
								bIif = false;
							}
						}
						else
						{
							if(sHikaku1 != sHikaku2)
							{
								bIif = true;
							}
							else
							{
								bIif = false;
							}
						}
						//条件不成立の場合はthenの前まで読み飛ばす
						if(!bIif)
						{
							for(int j=i;j<arScriptDatas.Count;j++)
							{
								if(arScriptDatas[j].ToString().ToLower() == "then")
								{
									i = j-1;
									break;
								}
							}
						}
					}
					//then
					else if(arScriptDatas[i].ToString().ToLower() == "then")
					{
						iKatei = 3;
						if(bisYouken)
						{
							if(sHikaku1 == sHikaku2)
							{
								bIif = true;
							}
							else
							{
								bIif = false;
							}
						}
						else
						{
							if(sHikaku1 != sHikaku2)
							{
								bIif = true;
							}
							else
							{
								bIif = false;
							}
						}

						//条件が成立していない場合
						if(!bIif)
						{
							// Counts nested if blocks so that only branch keywords at this level
							// end the search.
							int iIfsentakuCount=0;
							for(int j=i+1;j<arScriptDatas.Count; j++)
							{
								//次のelseif・else・endifを探す（ネストしたif文は飛ばす）
								if(arScriptDatas[j].ToString().ToLower()=="if")
								{
									iIfsentakuCount++;
								}
								else if(arScriptDatas[j].ToString().ToLower()=="elseif")
								{
									if(iIfsentakuCount!=0)
									{
										//ネストしたif文内のelseifは無視する
									}
									else
									{
										//elseifの条件から処理を再開する
										i = j;
										iKatei=1;
										break;
									}
								}
								//else以降を実行する
								else if(  arScriptDatas[j].ToString().ToLower() == "else"
									&&  iIfsentakuCount==0)
								{
									i = j;
									// else is treated as a satisfied condition so that its value
									// token is accepted.
									bIif =true;
									break;
								}
								//endifで探索を終了する
								if(arScriptDatas[j].ToString().ToLower()=="endif")
								{
									if(iIfsentakuCount==0)
									{
										// Landing on endif means the increment passes over it, so
										// its reset and result copy do not run for a block whose
										// conditions all failed.
										i = j;
										break;
									}
									else
									{
										iIfsentakuCount--;
									}
								}
							}
						}
					}
					else
					{
						//キーワードValueの探知
						if(arScriptDatas[i].ToString().ToLower()=="value")
						{
							//条件成立時、又は1行のみのスクリプトの先頭の場合はValueを有効にします
							if(bIif || (i == 0 && !bisEnd))
							{
								iKatei = 4;
								continue;
							}
						}
						//フィールドの場合は
						if( arScriptDatas[i].ToString().ToLower().IndexOf("field(") >-1)
						{
							int iField;
							int iBin;
							int iEnd;

							//キーワード位置特定へ
							iBin = arScriptDatas[i].ToString().ToLower().IndexOf("field(");
							// Example: the token mid(field(3),2,4) gives iBin 4 and iEnd 11, so
							// the text between them is parsed as field index 3. A non-numeric
							// index, or one past the row's fields, throws and is reported through
							// the catch below.
							iEnd = arScriptDatas[i].ToString().ToLower().IndexOf(")",iBin);

							iField = int.Parse(arScriptDatas[i].ToString().Substring(iBin+6,iEnd - (iBin + 6)));

							string sReadStr = arCSV[iField];
							//Mid・Right・Leftの場合
							if(	arScriptDatas[i].ToString().ToLower().IndexOf("mid(") >-1 	||
								arScriptDatas[i].ToString().ToLower().IndexOf("right(") >-1 	||
								arScriptDatas[i].ToString().ToLower().IndexOf("left(") >-1 	)
							{
								// The field text replaces the field(n) part, giving e.g.
								// mid(ABCDEF,2,4). Because tokens split on spaces, such calls must
								// be written without spaces.
								sReadStr = MidRithtLeft(arScriptDatas[i].ToString().Substring(0,iBin)+sReadStr+arScriptDatas[i].ToString().Substring(iEnd+1,arScriptDatas[i].ToString().Length - iEnd - 1));
							}

							// After a +, the value is appended instead of assigned, and the flag
							// is consumed by that one operand.
							if(bisFirst)
							{
								if(iKatei == 1)
								{
									sHikaku1 += sReadStr;
								}
								else if(iKatei == 5)
								{
									sKeisan += sReadStr;
									bisCalc = true;
								}
								bisFirst = false;
							}
							//フィールド格納情報を比較に挿入する
							else
							{
								// A field in phase 2 is not stored, so only a quoted constant can
								// serve as the right-hand operand.
								if(iKatei == 1)
								{
									sHikaku1 = sReadStr;
								}
								else if(iKatei == 5)
								{
									sKeisan = sReadStr;
									bisCalc = true;
								}
							}
						}
						//+による連結
						else if(arScriptDatas[i].ToString().ToLower()=="+")
						{
							bisFirst = true;
						}
						//文字列定数
						else if(arScriptDatas[i].ToString().Substring(0,1) == "\"" && arScriptDatas[i].ToString().Substring(arScriptDatas[i].ToString().Length-1,1) == "\"")
						{
							if(iKatei == 2)
							{
								sHikaku2 = arScriptDatas[i].ToString().Replace("\"","");
							}
							else if(iKatei == 5)
							{
								if(bisFirst)
								{
									sKeisan += arScriptDatas[i].ToString().Replace("\"","");
									bisCalc =true;
									bisFirst = false;
								}
								//値を代入する
								else
								{
									sKeisan = arScriptDatas[i].ToString().Replace("\"","");
									bisCalc =true;
								}
							}
						}
						else
						{
							// The reported line is one more than the number of line-break tokens
							// before the failing token.
							int iLineNow = 1;
							//エラー行を数える
							for(int j=0;j<i;j++)
							{
								if(arScriptDatas[j].ToString() == "\r")
								{
									iLineNow++;
								}
							}
							sError = "Error Line : " + iLineNow;
							return sError;
						}

					}
				}
				catch
				{
					// Any exception, such as a bad number inside field( ) or mid( ), takes the
					// same error-line path.
					int iLineNow = 1;
					//エラー行を数える
					for(int j=0;j<i;j++)
					{
						if(arScriptDatas[j].ToString() == "\r")
						{
							iLineNow++;
						}
					}
					sError = "Error Line : " + iLineNow;
					return sError;
				}

			}

			// A one-line script has no endif to copy its value, so the last computed value is
			// returned directly. A multi-line script returns only what an endif copied.
			if(!bisEnd)
			{
				//1行のみのスクリプトの場合は計算結果を返す
				sReturn = sKeisan;
			}
			return sReturn;
		}

		//スクリプトデータを取得する
		private static ArrayList GetScriptDatas(string sString)
		{
			string sStr = "";
			string sWorkStr = "";
			// Line feeds are dropped, so CRLF and CR line breaks both become a single \r token,
			// while a lone LF joins its two lines.
			string sScript = sString.Replace("\n","");
			//戻り値
			ArrayList arData = new ArrayList();
			for(int i=0;i<sScript.Length;i++)
			{
				sStr = sScript.Substring(i,1);
				// A space ends the current token, and consecutive spaces produce no empty tokens.
				if(sStr == " ")
				{
					if(sWorkStr.Replace(" ","") != "")
					{
						arData.Add(sWorkStr.Replace(" ",""));
					}
					sWorkStr = "";
				}
				else if(sStr == "\r")
				{
					if(sWorkStr.Replace(" ","") != "")
					{
						arData.Add(sWorkStr.Replace(" ",""));
					}
					arData.Add("\r");
					sWorkStr = "";
				}
				else if(sStr == "\"")
				{
					// The quoted text becomes one token, quotes and inner spaces included, and i
					// jumps to its closing quote; e.g. for value = "a b" the token is "a b" (5
					// chars), so i advances by 4.
					string sWorkStr2 = GetStringStr(sScript,i);
					arData.Add(sWorkStr2);
					i = i + sWorkStr2.Length-1;
				}
				else
				{
					sWorkStr += sStr;
				}
			}
			// Flushes the last token when the script does not end with a space or line break.
			if(sWorkStr != "" && sWorkStr.Replace(" ","") != "")
			{
				arData.Add(sWorkStr.Replace(" ",""));
			}
			return arData;
		}

		//文字を取得する
		private static string GetStringStr(string sData,int iStartLen)
		{
			string sReturn = "";
			// Searches from the character after the opening quote. Without a closing quote, the
			// rest of the script becomes the token.
			int iKousin = sData.IndexOf("\"",iStartLen+1);
			if(iKousin > -1)
			{
				sReturn = sData.Substring(iStartLen,iKousin-iStartLen+1);
			}
			else
			{
				sReturn = sData.Substring(iStartLen);
			}
			return sReturn;
		}

		//Mid・Right・Left関数の処理
		private static string MidRithtLeft(string sData)
		{
			string sReturn = "";
			string sWorkStr = sData;
			//カンマで引数を分ける
			string[] stArr = SplitLastArgs(sWorkStr, sData.ToLower().IndexOf("mid(") > -1 ? 3 : 2);
			// mid( is checked first, so a token containing it is treated as mid even if right( or
			// left( also appears.
			if(sData.ToLower().IndexOf("mid(") > -1)
			{
				int iStart;
				int iLen;
				iStart = int.Parse(stArr[1]);
				iLen = int.Parse(stArr[2].Replace(")",""));
				// stArr[0] still starts with mid(, so the start is shifted by its length of 4;
				// e.g. mid(ABCDEF,2,3) passes start 6 and length 3 to clsTools.Mid.
				sReturn = clsTools.Mid(stArr[0],iStart+5-1,iLen);
			}
			else if(sData.ToLower().IndexOf("right(") > -1)
			{
				int iLen;
				iLen = int.Parse(stArr[1].Replace(")",""));
				// right( is six characters, so the text is taken from position 7 with length minus
				// 6; e.g. right(ABCDEF has length 12, which gives 6.
				string sTmp = clsTools.Mid(stArr[0],7,stArr[0].Length-6);
				sReturn = clsTools.Right(sTmp,iLen);
			}
			else if(sData.ToLower().IndexOf("left(") > -1)
			{
				int iLen;
				iLen = int.Parse(stArr[1].Replace(")",""));
				// left( is five characters, so the text starts at position 6 and iLen characters
				// are taken.
				sReturn = clsTools.Mid(stArr[0],6,iLen);
			}
			return sReturn;
		}

		//末尾のカンマから引数を分ける
		private static string[] SplitLastArgs(string sData, int iCount)
		{
			// Works back from the end, putting iCount-1 comma-separated pieces into the last slots
			// and everything before them, commas included, into slot 0; e.g. mid(A,B,2,3) with 3
			// gives mid(A,B, then 2, then 3).
			string[] stArr = new string[iCount];
			int iPos = sData.Length;
			for (int k = iCount - 1; k > 0; k--)
			{
				// An iPos of 0 would make LastIndexOf start before the string, so it is treated as
				// no comma.
				int iComma = iPos > 0 ? sData.LastIndexOf(',', iPos - 1) : -1;
				if (iComma < 0)
				{
					// With too few commas the plain split is shorter than iCount. The caller's
					// index access then throws, and CalcScript reports an error line.
					return sData.Split(',');
				}
				stArr[k] = sData.Substring(iComma + 1, iPos - iComma - 1);
				iPos = iComma;
			}
			stArr[0] = sData.Substring(0, iPos);
			return stArr;
		}





	}
} 
