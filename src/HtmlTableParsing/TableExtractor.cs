/*
 * Turns an HTML string into a list of TableParserBase.TableRow objects. ParseTables asks the base
 * class to tokenize the input, then walks the token list looking for a start token and a later end
 * token, each matched by kind name and text from the string table. Each pair that ContainsMarker
 * does not reject goes to ReadTable, which collects the caption and trailing text found after the
 * end token and splits the tokens between the pair into cells. ReadTable returns the index where
 * ParseTables resumes scanning. Static helpers wrap type-handle lookup, license validation and a
 * cell count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace HtmlTableParsing
{
	/// <summary>
	/// ValidateLicense calls LicenseManager.Validate, which uses this provider to decide whether
	/// the type is licensed.
	/// </summary>
	[LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
	internal class TableExtractor : TableParserBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<TableParserBase.TableRow> ParseTables(string html)
		{
			List<TableParserBase.TableRow> list = new List<TableParserBase.TableRow>();
			if (!Tokenize(html))
			{
				// A failed Tokenize check returns null rather than an empty list, so callers
				// must handle both.
				return null;
			}
			List<TableParserBase.HtmlToken> aResult = GetTokens();
			for (int num = 0; num < aResult.Count; num++)
			{
				if (aResult[num].GetKind().GetName() != Resources2.StringTable.A4mxlFpkj(10082) || aResult[num].GetText() != Resources2.StringTable.A4mxlFpkj(10092))
				{
					continue;
				}
				if (ShouldSkip(aResult, num))
				{
					continue;
				}
				// The inner scan starts at num itself, so the end token is searched for from the
				// start token onward.
				for (int j = num; j < aResult.Count; j++)
				{
					if (aResult[j].GetKind().GetName() != Resources2.StringTable.A4mxlFpkj(10108) || aResult[j].GetText() != Resources2.StringTable.A4mxlFpkj(10118))
					{
						continue;
					}
					// If the span holds the marker token, the whole span is skipped. Setting num
					// to j lets the outer loop's num++ resume just after the end token.
					if (ContainsMarker(aResult, num, j))
					{
						num = j;
						break;
					}
					int next = ReadTable(ref list, aResult, num, j);
					// ReadTable never returns less than end (j), so this branch is taken at the
					// first end token found, and scanning resumes after the returned index.
					if (next >= j)
					{
						num = next;
						break;
					}
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int ReadTable(ref List<TableParserBase.TableRow> rows, List<TableParserBase.HtmlToken> aResult, int start, int end)
		{
			TableParserBase.TableRow row = new TableParserBase.TableRow();
			int num = end;
			// num stays equal to end until a stopping token is reached. Moving num past end ends
			// this scan of the tokens after the end token.
			for (int i = end + 1; i < aResult.Count; i++)
			{
				// Only the first matching token sets the caption, while row.GetCaption() is still empty.
				if (aResult[i].GetKind().GetName() == Resources2.StringTable.A4mxlFpkj(10130) && string.IsNullOrEmpty(row.GetCaption()))
				{
					row.SetCaption(aResult[i].GetText());
				}
				else if (aResult[i].GetKind().GetName() == Resources2.StringTable.A4mxlFpkj(10140))
				{
					if (aResult[i].GetText().ToLower() == Resources2.StringTable.A4mxlFpkj(10150))
					{
						// Appends the text of each following token to the row. It stops at a token
						// of the given kind whose text is neither of two excluded values, and num
						// = j - 1 points just before that token.
						for (int j = i + 1; j < aResult.Count; j++)
						{
							if (aResult[j].GetKind().GetName() == Resources2.StringTable.A4mxlFpkj(10164) && aResult[j].GetText().ToLower() != Resources2.StringTable.A4mxlFpkj(10174) && aResult[j].GetText() != Resources2.StringTable.A4mxlFpkj(10184))
							{
								num = j - 1;
								break;
							}
							row.SetText(row.GetText() + aResult[j].GetText());
						}
					}
					else
					{
						// Any other token of this kind stops the scan without appending text.
						num = end + 1;
					}
				}
				if (num > end)
				{
					break;
				}
			}
			string text = "";
			// Splits the tokens strictly between start and end into cells at separator tokens. For
			// start, "a", separator, "b", end, the cells are "a" and "b". If nothing lies between
			// start and end, one empty cell is added.
			for (int k = start + 1; k <= end; k++)
			{
				if (k == end)
				{
					row.GetCells().Add(text);
					break;
				}
				if (aResult[k].GetKind().GetName() == Resources2.StringTable.A4mxlFpkj(10198) && aResult[k].GetText() == Resources2.StringTable.A4mxlFpkj(10210))
				{
					row.GetCells().Add(text);
					text = "";
				}
				else
				{
					text += aResult[k].GetText();
				}
			}
			rows.Add(row);
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ContainsMarker(List<TableParserBase.HtmlToken> aResult, int start, int end)
		{
			// The range is half-open, so the end token itself is not tested.
			for (int i = start; i < end; i++)
			{
				if (aResult[i].GetKind().GetName() == Resources2.StringTable.A4mxlFpkj(10216))
				{
					if (aResult[i].GetText() == Resources2.StringTable.A4mxlFpkj(10228))
					{
						return true;
					}
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ShouldSkip(List<TableParserBase.HtmlToken> aResult, int index)
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return Reflection2.TypeHandleResolver.ygCmeKMitQuOF(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type ResolveType(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ValidateLicense(Type type)
		{
			// LicenseManager.Validate throws LicenseException when no valid license can be granted
			// for the type.
			LicenseManager.Validate(type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnsureInitialized()
		{
			Bootstrap.Stub.DoNothing();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCount(object cells)
		{
			// Throws InvalidCastException if cells is not a List<TableParserBase.TableCell>, and
			// NullReferenceException if it is null.
			return ((List<TableParserBase.TableCell>)cells).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEnabled()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDisabled()
		{
			return false;
		}
	}
}
