/*
 * Edits generated source text in place and expands template lines into Scoup blocks.
 * ReplaceAutoGenRegion finds a class by its "class Name" text, then either replaces the matching
 * auto-generate region or inserts the new text so that regions stay in marker order. KindFunction
 * and SilbingKindFunction walk template lines with a cursor shared by ref, turning a line followed
 * by "{" into a nested scope and repeating "[@ ... @]" lines once per enum value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TORTEVIO.Gen.T;
using System.IO;

namespace TORTEVIO.Generation.Utl
{
	public static class F
	{
		/// <summary>
		/// These markers and the literals in ReplaceAutoGenRegion must stay identical, or regions
		/// written earlier are no longer found. For example, region Stats gives "#region auto
		/// generate : Stats" and "#endregion // auto generate : Stats".
		/// </summary>
		public static string StartRegionText(string region)
		{
			string head = string.Format("{0}{1}", 
				"#region auto generate : ",
				region);

			return head;
		}

		public static string EndRegionText(string region)
		{
			string fotter = string.Format("{0}{1}",
				"#endregion // auto generate : ",
				region);

			return fotter;
		}

		public static string ReplaceAutoGenRegion(string oriText, string className, string region, string replaceText, string path)
		{
			string classSeacher = string.Format("class {0}", className);
			int classIndex = oriText.IndexOf(classSeacher);

			//클래스 서쳐가 있는지
			if (classIndex == -1)
			{
				CodeGeneratorException classException = new CodeGeneratorException(string.Format("\"{0}\"가 존재하지 않는다.", classSeacher));
				classException.File = path;
				throw classException;
			}

			string startRegionText = TORTEVIO.Generation.Utl.F.StartRegionText(region);
			string endRegionText = TORTEVIO.Generation.Utl.F.EndRegionText(region);

			int regionStart = oriText.IndexOf(startRegionText, classIndex);
			while (regionStart != -1 && regionStart + startRegionText.Length < oriText.Length && !char.IsWhiteSpace(oriText[regionStart + startRegionText.Length]))
			{
				regionStart = oriText.IndexOf(startRegionText, regionStart + 1);
			}
			//리전을 못찾으면 가장 먼저 auto generation:  을 기준으로 더 정렬하여 넣는다.
			//만약 auto generation 기준도 없다면,  		새로 만든다.

			if (regionStart == -1)
			{
				int fotterRegion = oriText.IndexOf("#region auto generate : ", classIndex);
				int inserteIndex = 0;
				//auto generate가 하나도 존재하지 않으면
				if (fotterRegion == -1)
				{
					inserteIndex = oriText.IndexOf('{', classIndex);
					if (inserteIndex == -1)
					{
						//'{'를 찾을 수 없었다. 컴파일 오류가 있을 확률이 높다.
						CodeGeneratorException braceException = new CodeGeneratorException(string.Format("\"{0}\"는 컴파일 오류가 존재한다.", classSeacher));
						braceException.File = path;
						throw braceException;
					}
				}
				else
				{
					// Walks existing regions in order and stops at the first whose marker line
					// sorts after the new start marker, anchoring on the newline before it. With
					// Alpha and Gamma present, Beta lands just before Gamma's line. If none sorts
					// after, the anchor ends on the last end marker.
					while (true)
					{
						int newLinePoint = oriText.IndexOf('\n', fotterRegion);

						string seachString = oriText.Substring(fotterRegion, newLinePoint - fotterRegion);
						if (string.Compare(startRegionText.Trim(), seachString.Trim())<0)
						{
							inserteIndex = oriText.LastIndexOf('\n', fotterRegion);
							break;
						}
						//검색했던 Region을 endRegion으로 셋팅

						//적당히 푸터 다음 index를 찾아서
						inserteIndex = oriText.IndexOf("#endregion // auto generate : ", fotterRegion);
						fotterRegion = oriText.IndexOf("#region auto generate : ", inserteIndex);

						//없으면 마지막이므로 그냥 넣으면 된다.
						if (fotterRegion == -1)
						{
							break;
						}
					}
				}

				//duplication확인이 되지 않았기 때문에 뉴라인 뒤로 삽입한다.
				inserteIndex = oriText.IndexOf('\n', inserteIndex);
				if (inserteIndex == -1)
				{
					CodeGeneratorException lineException = new CodeGeneratorException(string.Format("\"{0}\"는 컴파일 오류가 존재한다.", classSeacher));
					lineException.File = path;
					throw lineException;
				}

				// A newline anchor makes the text start the following line; after a brace or end
				// marker it goes after the rest of that line. replaceText should carry its own
				// markers, or the next run will not find the region.
				oriText = oriText.Insert(inserteIndex + 1, string.Format("{0}\r\n", replaceText));
			}
			else
			{
				//매치되는 region이있으면
				//끝을 찾고
				int regionEnd = oriText.IndexOf(endRegionText, regionStart);
				if (regionEnd == -1)
				{
					CodeGeneratorException regionException = new CodeGeneratorException(string.Format("\"{0}\"과 매치 되는 {1}이 없다", startRegionText, endRegionText));
					regionException.File = path;
					throw regionException;
				}

				//오버라이드 한다.
				regionStart = oriText.LastIndexOf('\n', regionStart) + 1;
				// The old span runs from the start of the start marker's line through the end
				// marker. Only that span is swapped for replaceText.
				string oldText = oriText.Substring(regionStart, regionEnd + endRegionText.Length - regionStart);
				oriText = oriText.Remove(regionStart, oldText.Length).Insert(regionStart, replaceText);
			}

			return oriText;
		}

		/// <summary>
		/// Emits plain lines into scope until a line followed by "{" appears, which it returns as a
		/// block header with the cursor left on that brace. A "}" or the last line instead ends the
		/// run with an empty result. For example, lines "if (x)", "{", "A();", "}", "B();" return
		/// "if (x)" with the cursor at 1.
		/// </summary>
		static string SilbingKindFunction(Scoup scope, List<string> functions, ref int focusFunctionIndex, List<string> enums, int focusEnumIndex = -1)
		{
			string head = string.Empty;

			Func<int, string> act = (int line) =>
			{
				string eachFunction = functions[line].Trim();
				if (focusEnumIndex >= 0 &&  focusEnumIndex <= enums.Count)
				{
					eachFunction = eachFunction.Replace("%v%", enums[focusEnumIndex]);
				}

				return eachFunction;
			};

			while (true)
			{
				//엔드인지 확인
				if (functions.Count > 0 && focusFunctionIndex >= functions.Count - 1)
				{
					//잘 못 된 코드이다. 하지만 엔드이니 그냥 종료 한다.
					string eachFunction = act(focusFunctionIndex);
					if (eachFunction != "{" && eachFunction != "}")
					{
						scope.Add(eachFunction, false);
					}
					return string.Empty;
				}
				if (focusFunctionIndex + 1 >= functions.Count)
				{
					//잘 못 된 코드이다. 하지만 엔드이니 그냥 종료 한다.
					return string.Empty;
				}

				string each = act(focusFunctionIndex);
				if (each == "{" || each == "}")
				{
					focusFunctionIndex = focusFunctionIndex + 1;
					continue;
				}
				else
				{
					// Each enum value expands the stripped line in its own scope on a separate
					// builder with the current indent, so "[@Set(%v%);@]" with A and B yields
					// Set(A); and Set(B); as one text.
					if (each.IndexOf("[@") == 0)
					{
						StringBuilder builder = new StringBuilder();

						List<string> tempList = new List<string>();
						tempList.Add(functions[focusFunctionIndex].Replace("[@", string.Empty).Replace("@]", string.Empty));
						{
							for (int i = 0; i < enums.Count; i++)
							{
								using (Scoup eachScope = TORTEVIO.Gen.T.Scoup.New(builder, scope.Deepest.Indent, 1).Init(null))
								{
									int loopIndex = 0;
									KindFunction(eachScope, tempList, ref loopIndex, enums, i);
								}
							}
						}
						each = builder.ToString().Trim();
					}

					//다음이 브래킷인지 확인하자.
					string next = act(focusFunctionIndex + 1);
					focusFunctionIndex = focusFunctionIndex + 1;

					if (next == "{")
					{
						//if문
						head = each;
						break;
					}
					else
					{
						//입력문
						scope.Add(each, false);

						if (next == "}")
						{
							//종료
							return string.Empty;
						}
					}
				}
			}
			return head;
		}

		/// <summary>
		/// Continuing the example, the header inits a Scoup made from scope.Deepest. The recursive
		/// call emits A(); and stops at "}". After disposal, the sibling call skips "}" and emits
		/// B(); as the last line.
		/// </summary>
		public static void KindFunction(Scoup scope, List<string> functions, ref int focusFunctionIndex, List<string> enums, int focusEnumIndex = -1)
		{
			string head = SilbingKindFunction(scope, functions, ref focusFunctionIndex, enums, focusEnumIndex);

			if(string.IsNullOrEmpty(head))
			{
				return;
			}

			using(var nextScoup = TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init(head))
			{
				KindFunction(scope, functions, ref focusFunctionIndex, enums, focusEnumIndex);
			}
			KindFunction(scope, functions, ref focusFunctionIndex, enums, focusEnumIndex);
		}
	}
}
