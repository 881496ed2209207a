/*
 * Drives Microsoft Word through Office COM interop from inside an ASP.NET request. The document
 * methods each start their own Word instance and then create, open or change a document. The
 * file-based ones (CreateWordFile, createWord, WordToHtml, the table-cell readers and writers,
 * GetWordFileContent) save or read, then close the document and quit Word; the demonstration ones
 * leave a visible Word running for the user. The remaining helpers kill Word or Excel processes by
 * module name, stream a regex match from a fetched URL back as a download, and probe the registry
 * for installed versions. Paths, patterns and names all come from Resources2.StringTable.A4mxlFpkj
 * by integer index, and no state is shared between calls.
 */
using System;
using System.Text;
using System.Data;
using System.Management; 
using System.Diagnostics;
using Microsoft.Win32;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


namespace Ixmefen.Common
{
	/// <summary>
	/// All members are static and the empty public constructor adds nothing, so instances carry no
	/// state and calls need no order.
	/// </summary>
	public class WordOperate
	{
		/// <summary>
		/// Builds a report document under the request folder: a header, a 12×3 bordered table with
		/// merged rows, an optional floating picture and a timestamp line. It then saves, closes
		/// and quits Word. On success it returns the file name plus a resource suffix. Any
		/// exception is swallowed and a fixed resource message is returned instead, so callers only
		/// learn success or failure, never the cause.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string CreateWordFile()
		{
			string result = "";
			try
			{
				object missing = System.Reflection.Missing.Value;
				// MapPath("") resolves the physical folder of the current request; outside a
				// request HttpContext.Current is null, the call throws, and the catch returns the
				// failure string.
				string basePath = System.Web.HttpContext.Current.Server.MapPath("");
				bool flag = Directory.Exists(basePath + Resources2.StringTable.A4mxlFpkj(47078));
				if (!flag)
				{
					// CreateDirectory also creates any missing parent folders and does nothing
					// when the folder already exists.
					Directory.CreateDirectory(basePath + Resources2.StringTable.A4mxlFpkj(47094));
				}
				DateTime now = DateTime.Now;
				// ToLongDateString follows the current culture, and two calls on the same day
				// produce the same file name and therefore the same save path.
				string fileName = now.ToLongDateString() + Resources2.StringTable.A4mxlFpkj(47110);
				object savePath = basePath + Resources2.StringTable.A4mxlFpkj(47122) + fileName;
				Application application = new ApplicationClass();
				Document document = application.Documents.Add(ref missing, ref missing, ref missing, ref missing);
				// flag2 is false only in Normal or Outline view, where Word cannot show the header
				// pane, so those two views are switched to Print Layout before SeekView moves into
				// the header.
				bool flag2 = application.ActiveWindow.ActivePane.View.Type != WdViewType.wdNormalView && application.ActiveWindow.ActivePane.View.Type != WdViewType.wdOutlineView;
				if (!flag2)
				{
					application.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
				}
				application.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;
				string headerText = Resources2.StringTable.A4mxlFpkj(47142);
				// Unlinking from the previous section makes this header text belong to the current
				// section alone.
				application.Selection.HeaderFooter.LinkToPrevious = false;
				application.Selection.HeaderFooter.Range.Text = headerText;
				application.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;
				application.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
				application.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;
				application.Selection.ParagraphFormat.LineSpacing = 15f;
				// Moves the insertion point down by up to 14 lines and starts a new paragraph, so
				// the table is inserted at that paragraph.
				object lineCount = 14;
				object lineUnit = WdUnits.wdLine;
				application.Selection.MoveDown(ref lineUnit, ref lineCount, ref missing);
				application.Selection.TypeParagraph();
				// The table has 12 rows and 3 columns. The widths set below add up to 100 + 220 +
				// 105 = 425 points.
				Table table = document.Tables.Add(application.Selection.Range, 12, 3, ref missing, ref missing);
				table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleThickThinLargeGap;
				table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
				table.Columns[1].Width = 100f;
				table.Columns[2].Width = 220f;
				table.Columns[3].Width = 105f;
				table.Cell(1, 1).Range.Text = Resources2.StringTable.A4mxlFpkj(47154);
				table.Cell(1, 1).Range.Bold = 2;
				// After the merge, row 1 holds a single cell spanning all three columns, so later
				// references to this row use column 1 only.
				table.Cell(1, 1).Merge(table.Cell(1, 3));
				// These alignment settings act on the current Selection, not on a table cell named
				// explicitly.
				application.Selection.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
				application.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
				table.Cell(2, 1).Range.Text = Resources2.StringTable.A4mxlFpkj(47172);
				table.Cell(2, 1).Range.Font.Color = WdColor.wdColorDarkBlue;
				table.Cell(2, 1).Merge(table.Cell(2, 3));
				application.Selection.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
				table.Cell(3, 1).Range.Text = Resources2.StringTable.A4mxlFpkj(47188);
				table.Cell(3, 2).Range.Text = Resources2.StringTable.A4mxlFpkj(47202);
				// Selecting cell (3,3) and extending five lines down marks a vertical block in the
				// third column, which is then merged into one tall cell. That block covers rows 3
				// to 8 when each row is one line high.
				table.Cell(3, 3).Select();
				object moveUnit = WdUnits.wdLine;
				object moveCount = 5;
				object moveExtend = WdMovementType.wdExtend;
				application.Selection.MoveDown(ref moveUnit, ref moveCount, ref moveExtend);
				application.Selection.Cells.Merge();
				// flag3 is true when the mapped file is missing, so the picture step is skipped
				// silently and the rest of the document is still built.
				bool flag3 = !File.Exists(System.Web.HttpContext.Current.Server.MapPath(Resources2.StringTable.A4mxlFpkj(47224)));
				if (!flag3)
				{
					string picturePath = System.Web.HttpContext.Current.Server.MapPath(Resources2.StringTable.A4mxlFpkj(47266));
					object linkToFile = false;
					object saveWithDocument = true;
					// The insertion range is the current selection, which is the merged cell from
					// the step above.
					object range = document.Application.Selection.Range;
					document.Application.ActiveDocument.InlineShapes.AddPicture(picturePath, ref linkToFile, ref saveWithDocument, ref range);
					// InlineShapes[1] is the first inline shape in the document, which in this
					// freshly created document is the picture just added. It is sized to 100×100
					// points.
					document.Application.ActiveDocument.InlineShapes[1].Width = 100f;
					document.Application.ActiveDocument.InlineShapes[1].Height = 100f;
					// Converting to a floating shape with square wrapping lets the cell text flow
					// around the picture instead of being pushed below it.
					Shape shape = document.Application.ActiveDocument.InlineShapes[1].ConvertToShape();
					shape.WrapFormat.Type = WdWrapType.wdWrapSquare;
				}
				table.Cell(12, 1).Range.Text = Resources2.StringTable.A4mxlFpkj(47308);
				table.Cell(12, 1).Merge(table.Cell(12, 3));
				// Rows.Add with a missing BeforeRow appends a row at the end, giving the table 13
				// rows.
				document.Content.Tables[1].Rows.Add(ref missing);
				Range lastRange = document.Paragraphs.Last.Range;
				string dateLabel = Resources2.StringTable.A4mxlFpkj(47324);
				// now is read again so the printed timestamp reflects the moment of writing, not
				// the date used in the file name.
				now = DateTime.Now;
				lastRange.Text = dateLabel + now.ToString();
				document.Paragraphs.Last.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
				// SaveAs with only the path given writes the document at savePath using Word's
				// default format and options.
				document.SaveAs(ref savePath, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
				document.Close(ref missing, ref missing, ref missing);
				application.Quit(ref missing, ref missing, ref missing);
				result = fileName + Resources2.StringTable.A4mxlFpkj(47342);
			}
			catch
			{
				result = Resources2.StringTable.A4mxlFpkj(47358);
			}
			return result;
		}
		/// <summary>
		/// Opens a visible Word window with a new blank document and returns immediately. Nothing
		/// is saved, closed or quit, so the window stays with the user.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenNewWordFileToEdit()
		{
			object value = System.Reflection.Missing.Value;
			Application application = new ApplicationClass();
			application.Visible = true;
			Document document = application.Documents.Add(ref value, ref value, ref value, ref value);
		}
		/// <summary>
		/// Creates a document at a fixed mapped path, writes two resource strings into its last
		/// paragraph, saves, closes and quits Word. It returns the full path followed by a resource
		/// suffix. Exceptions propagate to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string createWord()
		{
			Application application = new ApplicationClass();
			object obj = System.Web.HttpContext.Current.Server.MapPath(Resources2.StringTable.A4mxlFpkj(47376));
			bool flag = File.Exists((string)obj);
			if (flag)
			{
				// Any existing file at the target path is deleted first, so the save below writes
				// a new file.
				File.Delete((string)obj);
			}
			object missing = System.Reflection.Missing.Value;
			Document document = application.Documents.Add(ref missing, ref missing, ref missing, ref missing);
			string content = Resources2.StringTable.A4mxlFpkj(47398);
			// Each assignment replaces the text of the document's current last paragraph. The
			// second string therefore follows the first only if the first ended with a paragraph
			// break.
			document.Paragraphs.Last.Range.Text = content;
			content = Resources2.StringTable.A4mxlFpkj(47420);
			document.Paragraphs.Last.Range.Text = content;
			document.SaveAs(ref obj, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
			document.Close(ref missing, ref missing, ref missing);
			application.Quit(ref missing, ref missing, ref missing);
			// obj holds the path as a boxed string, and concatenation uses its string form.
			return obj + Resources2.StringTable.A4mxlFpkj(47438);
		}
		/// <summary>
		/// Derives the output name by appending a timestamp (formatted by a resource pattern) and a
		/// resource suffix to the full source name. The source extension therefore stays inside the
		/// new name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WordToHtml(string strFileName)
		{
			string strSaveFileName = strFileName + DateTime.Now.ToString(Resources2.StringTable.A4mxlFpkj(47462)) + Resources2.StringTable.A4mxlFpkj(47504);
			WordToHtml(strFileName, strSaveFileName);
		}
		/// <summary>
		/// Opens the source document and calls a document method, named by a resource string,
		/// through late binding with the target path and wdFormatHTML. It then closes the document
		/// and quits Word. Only two arguments are passed, so the method's remaining parameters take
		/// Word's defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WordToHtml(string strFileName, string strSaveFileName)
		{
			object obj = System.Reflection.Missing.Value;
			ApplicationClass app = new ApplicationClass();
			object fileName = strFileName;
			Document document = app.Documents.Open(ref fileName, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj);
			Type type = document.GetType();
			object saveFileName = strSaveFileName;
			type.InvokeMember(Resources2.StringTable.A4mxlFpkj(47518), BindingFlags.InvokeMethod, null, document, new object[]
			{
				saveFileName,
				WdSaveFormat.wdFormatHTML
			});
			document.Close(ref obj, ref obj, ref obj);
			app.Quit(ref obj, ref obj, ref obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ImportTemplate(string filePath)
		{
			object value = System.Reflection.Missing.Value;
			Application application = new ApplicationClass();
			application.Visible = true;
			object template = filePath;
			// Passing filePath as the Template argument creates a new document based on that file
			// instead of opening the file itself. Word stays visible and open.
			Document document = application.Documents.Add(ref template, ref value, ref value, ref value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddTable()
		{
			object obj = System.Reflection.Missing.Value;
			Application application = new ApplicationClass();
			application.Visible = true;
			Document document = application.Documents.Add(ref obj, ref obj, ref obj, ref obj);
			object value = 0;
			object value2 = 0;
			// A range from character 0 to 0 is an empty point at the start of the document, and
			// the 3×4 table is inserted there.
			Range range = document.Range(ref value, ref value2);
			document.Tables.Add(range, 3, 4, ref obj, ref obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddRow()
		{
			object obj = System.Reflection.Missing.Value;
			Application application = new ApplicationClass();
			application.Visible = true;
			Document document = application.Documents.Add(ref obj, ref obj, ref obj, ref obj);
			object value = 0;
			object value2 = 0;
			Range range = document.Range(ref value, ref value2);
			document.Tables.Add(range, 3, 4, ref obj, ref obj);
			Table table = document.Tables[1];
			// Rows.Add with row 1 as BeforeRow inserts the new row above the first row, so the
			// table ends up with 4 rows. Tables and Rows are indexed from 1.
			object value3 = table.Rows[1];
			table.Rows.Add(ref value3);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CombinationCell()
		{
			object value = System.Reflection.Missing.Value;
			Application application = new ApplicationClass();
			application.Visible = true;
			Document document = application.Documents.Add(ref value, ref value, ref value, ref value);
			object value2 = 0;
			object value3 = 0;
			Range range = document.Range(ref value2, ref value3);
			document.Tables.Add(range, 3, 4, ref value, ref value);
			Table table = document.Tables[1];
			object value4 = table.Rows[1];
			table.Rows.Add(ref value4);
			// Because a row was inserted at the top, row 2 is the table's original first row.
			// Merging its first two cells leaves that row with 3 cells.
			Cell cell = table.Cell(2, 1);
			cell.Merge(table.Cell(2, 2));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SeparateCell()
		{
			object value = System.Reflection.Missing.Value;
			Application application = new ApplicationClass();
			application.Visible = true;
			Document document = application.Documents.Add(ref value, ref value, ref value, ref value);
			object value2 = 0;
			object value3 = 0;
			Range range = document.Range(ref value2, ref value3);
			document.Tables.Add(range, 3, 4, ref value, ref value);
			Table table = document.Tables[1];
			object value4 = table.Rows[1];
			table.Rows.Add(ref value4);
			// Cells (1,1) and (1,2) are merged first, and Split(2, 2) then divides the merged cell
			// into a block of 2 rows by 2 columns.
			Cell cell = table.Cell(1, 1);
			cell.Merge(table.Cell(1, 2));
			object value5 = 2;
			object value6 = 2;
			cell.Split(ref value5, ref value6);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Insert()
		{
			object value = System.Reflection.Missing.Value;
			ApplicationClass applicationClass = new ApplicationClass();
			applicationClass.Visible = true;
			Document document = applicationClass.Documents.Add(ref value, ref value, ref value, ref value);
			// Paragraphs.Add with a missing Range appends a new paragraph at the end of the
			// document content.
			Paragraph paragraph = document.Content.Paragraphs.Add(ref value);
			paragraph.Range.Text = Resources2.StringTable.A4mxlFpkj(47534);
			paragraph.Range.Font.Bold = 1;
			paragraph.Format.SpaceAfter = 24f;
			// Adding a paragraph mark after the bold text makes any following text start in its
			// own paragraph.
			paragraph.Range.InsertParagraphAfter();
		}
		/// <summary>
		/// Starts a new Word instance and applies page setup to its ActiveDocument, then paragraph
		/// and font settings to its Selection, without saving anything. It needs the new instance
		/// to have an active document and, for the last step, a table in the selection; otherwise
		/// the COM calls throw to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WordSet()
		{
			object value = System.Reflection.Missing.Value;
			Application application = new ApplicationClass();
			application.ActiveDocument.PageSetup.LineNumbering.Active = 0;
			application.ActiveDocument.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
			// Margins and sizes are read from resource strings in centimetres and converted to
			// points (1 cm ≈ 28.35 pt, so 2.54 cm becomes 72 pt). float.Parse uses the current
			// culture, so the decimal separator in those strings must match it.
			application.ActiveDocument.PageSetup.TopMargin = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47556)));
			application.ActiveDocument.PageSetup.BottomMargin = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47568)));
			application.ActiveDocument.PageSetup.LeftMargin = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47580)));
			application.ActiveDocument.PageSetup.RightMargin = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47592)));
			application.ActiveDocument.PageSetup.Gutter = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47604)));
			application.ActiveDocument.PageSetup.HeaderDistance = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47610)));
			application.ActiveDocument.PageSetup.FooterDistance = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47620)));
			application.ActiveDocument.PageSetup.PageWidth = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47632)));
			application.ActiveDocument.PageSetup.PageHeight = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47640)));
			application.ActiveDocument.PageSetup.FirstPageTray = WdPaperTray.wdPrinterDefaultBin;
			application.ActiveDocument.PageSetup.OtherPagesTray = WdPaperTray.wdPrinterDefaultBin;
			application.ActiveDocument.PageSetup.SectionStart = WdSectionStart.wdSectionNewPage;
			// These page-setup flags are integers, where 0 means off and a nonzero value means on.
			application.ActiveDocument.PageSetup.OddAndEvenPagesHeaderFooter = 0;
			application.ActiveDocument.PageSetup.DifferentFirstPageHeaderFooter = 0;
			application.ActiveDocument.PageSetup.VerticalAlignment = WdVerticalAlignment.wdAlignVerticalTop;
			application.ActiveDocument.PageSetup.SuppressEndnotes = 0;
			application.ActiveDocument.PageSetup.MirrorMargins = 0;
			application.ActiveDocument.PageSetup.TwoPagesOnOne = false;
			application.ActiveDocument.PageSetup.BookFoldPrinting = false;
			application.ActiveDocument.PageSetup.BookFoldRevPrinting = false;
			application.ActiveDocument.PageSetup.BookFoldPrintingSheets = 1;
			application.ActiveDocument.PageSetup.GutterPos = WdGutterStyle.wdGutterPosLeft;
			// With the line-grid layout mode, LinesPage fixes the grid at 40 lines per page.
			application.ActiveDocument.PageSetup.LinesPage = 40f;
			application.ActiveDocument.PageSetup.LayoutMode = WdLayoutMode.wdLayoutModeLineGrid;
			application.Selection.ParagraphFormat.LeftIndent = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47652)));
			application.Selection.ParagraphFormat.RightIndent = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47658)));
			// SpaceBefore and SpaceAfter are taken directly in points, unlike the indents above,
			// which go through CentimetersToPoints.
			application.Selection.ParagraphFormat.SpaceBefore = float.Parse(Resources2.StringTable.A4mxlFpkj(47664));
			application.Selection.ParagraphFormat.SpaceBeforeAuto = 0;
			application.Selection.ParagraphFormat.SpaceAfter = float.Parse(Resources2.StringTable.A4mxlFpkj(47670));
			application.Selection.ParagraphFormat.SpaceAfterAuto = 0;
			application.Selection.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceSingle;
			application.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
			application.Selection.ParagraphFormat.WidowControl = 0;
			application.Selection.ParagraphFormat.KeepWithNext = 0;
			application.Selection.ParagraphFormat.KeepTogether = 0;
			application.Selection.ParagraphFormat.PageBreakBefore = 0;
			application.Selection.ParagraphFormat.NoLineNumber = 0;
			application.Selection.ParagraphFormat.Hyphenation = 1;
			application.Selection.ParagraphFormat.FirstLineIndent = application.CentimetersToPoints(float.Parse(Resources2.StringTable.A4mxlFpkj(47676)));
			application.Selection.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevelBodyText;
			application.Selection.ParagraphFormat.CharacterUnitLeftIndent = float.Parse(Resources2.StringTable.A4mxlFpkj(47682));
			application.Selection.ParagraphFormat.CharacterUnitRightIndent = float.Parse(Resources2.StringTable.A4mxlFpkj(47688));
			application.Selection.ParagraphFormat.CharacterUnitFirstLineIndent = float.Parse(Resources2.StringTable.A4mxlFpkj(47694));
			application.Selection.ParagraphFormat.LineUnitBefore = float.Parse(Resources2.StringTable.A4mxlFpkj(47700));
			application.Selection.ParagraphFormat.LineUnitAfter = float.Parse(Resources2.StringTable.A4mxlFpkj(47706));
			application.Selection.ParagraphFormat.AutoAdjustRightIndent = 1;
			application.Selection.ParagraphFormat.DisableLineHeightGrid = 0;
			application.Selection.ParagraphFormat.FarEastLineBreakControl = 1;
			application.Selection.ParagraphFormat.WordWrap = 1;
			application.Selection.ParagraphFormat.HangingPunctuation = 1;
			application.Selection.ParagraphFormat.HalfWidthPunctuationOnTopOfLine = 0;
			application.Selection.ParagraphFormat.AddSpaceBetweenFarEastAndAlpha = 1;
			application.Selection.ParagraphFormat.AddSpaceBetweenFarEastAndDigit = 1;
			application.Selection.ParagraphFormat.BaseLineAlignment = WdBaselineAlignment.wdBaselineAlignAuto;
			application.Selection.Font.NameFarEast = Resources2.StringTable.A4mxlFpkj(47712);
			application.Selection.Font.NameAscii = Resources2.StringTable.A4mxlFpkj(47724);
			application.Selection.Font.NameOther = Resources2.StringTable.A4mxlFpkj(47758);
			application.Selection.Font.Name = Resources2.StringTable.A4mxlFpkj(47792);
			application.Selection.Font.Size = float.Parse(Resources2.StringTable.A4mxlFpkj(47800));
			application.Selection.Font.Bold = 0;
			application.Selection.Font.Italic = 0;
			application.Selection.Font.Underline = WdUnderline.wdUnderlineNone;
			application.Selection.Font.UnderlineColor = WdColor.wdColorAutomatic;
			application.Selection.Font.StrikeThrough = 0;
			application.Selection.Font.DoubleStrikeThrough = 0;
			application.Selection.Font.Outline = 0;
			application.Selection.Font.Emboss = 0;
			application.Selection.Font.Shadow = 0;
			application.Selection.Font.Hidden = 0;
			application.Selection.Font.SmallCaps = 0;
			application.Selection.Font.AllCaps = 0;
			application.Selection.Font.Color = WdColor.wdColorAutomatic;
			application.Selection.Font.Engrave = 0;
			application.Selection.Font.Superscript = 0;
			application.Selection.Font.Subscript = 0;
			application.Selection.Font.Spacing = float.Parse(Resources2.StringTable.A4mxlFpkj(47808));
			application.Selection.Font.Scaling = 100;
			application.Selection.Font.Position = 0;
			application.Selection.Font.Kerning = float.Parse(Resources2.StringTable.A4mxlFpkj(47814));
			application.Selection.Font.Animation = WdAnimation.wdAnimationNone;
			application.Selection.Font.DisableCharacterSpaceGrid = false;
			application.Selection.Font.EmphasisMark = WdEmphasisMark.wdEmphasisMarkNone;
			application.Selection.get_Information(WdInformation.wdActiveEndPageNumber);
			// The same count of 3 lines is used twice: first the selection end is extended down 3
			// lines, then the selection moves up 3 lines.
			object value2 = WdUnits.wdLine;
			object obj = 3;
			application.Selection.MoveEnd(ref value2, ref obj);
			application.Selection.MoveUp(ref value2, ref obj, ref value);
			// Selects the first cell of the first table in the current selection; Tables[1] throws
			// when the selection contains no table.
			application.Selection.Tables[1].Cell(1, 1).Select();
		}
		/// <summary>
		/// Opens the file and returns the text of one cell in the document's first table, using
		/// 1-based row and column indices. Any error, such as a missing file, no table or an index
		/// out of range, is returned as the exception message. The caller cannot tell that message
		/// apart from real cell content.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadWord_tableContentByCell(string fileName, int rowIndex, int colIndex)
		{
			ApplicationClass applicationClass = null;
			object missing = System.Reflection.Missing.Value;
			Document document = null;
			string result;
			object filename = fileName;
			applicationClass = new ApplicationClass();
			try
			{
				document = applicationClass.Documents.Open(ref filename, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
				Table table = document.Tables[1];
				string text = table.Cell(rowIndex, colIndex).Range.Text.ToString();
				// Word cell text ends with a two-character end-of-cell marker (carriage return
				// plus bell). Cutting the last two characters turns "abc\r\a" into "abc"; an empty
				// cell yields "".
				text = text.Substring(0, text.Length - 2);
				result = text;
			}
			catch (Exception ex)
			{
				result = ex.Message;
			}
			finally
			{
				// The document is closed only if Open succeeded, while Quit always runs, so the
				// Word instance is shut down on both the success and the error path.
				bool flag = document != null;
				if (flag)
				{
					document.Close(ref missing, ref missing, ref missing);
				}
				applicationClass.Quit(ref missing, ref missing, ref missing);
			}
			return result;
		}
		/// <summary>
		/// Returns the full main-story text of a Word file, with paragraphs separated by carriage
		/// returns. Exceptions from opening the file propagate to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetWordFileContent(string filePath)
		{
			ApplicationClass applicationClass = null;
			string result = "";
			Document document = null;
			// A path that contains the resource marker string is used as given; any other path is
			// first converted by FileOperate.GetServerPath.
			bool flag = filePath.IndexOf(Resources2.StringTable.A4mxlFpkj(47820)) >= 0;
			if (!flag)
			{
				filePath = FileOperate.GetServerPath(filePath);
			}
			applicationClass = new ApplicationClass();
			object filename = filePath;
			object obj = System.Reflection.Missing.Value;
			document = applicationClass.Documents.Open(ref filename, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj, ref obj);
			result = document.Content.Text;
			document.Close(ref obj, ref obj, ref obj);
			applicationClass.Quit(ref obj, ref obj, ref obj);
			return result;
		}
		/// <summary>
		/// Opens the file, writes content into one cell (1-based) of its first table, and saves the
		/// file in place. Any exception turns into a false result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool UpdateWordTableByCell(string fileName, int rowIndex, int colIndex, string content)
		{
			ApplicationClass applicationClass = null;
			object missing = System.Reflection.Missing.Value;
			Document document = null;
			bool result;
			object filename = fileName;
			applicationClass = new ApplicationClass();
			try
			{
				document = applicationClass.Documents.Open(ref filename, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
				Table table = document.Tables[1];
				// True means only that the update and save calls did not throw.
				table.Cell(rowIndex, colIndex).Range.Text = content;
				document.Save();
				result = true;
			}
			catch
			{
				result = false;
			}
			finally
			{
				// Both Close and Quit run only when the document was opened.
				bool flag = document != null;
				if (flag)
				{
					document.Close(ref missing, ref missing, ref missing);
					applicationClass.Quit(ref missing, ref missing, ref missing);
				}
			}
			return result;
		}
		/// <summary>
		/// Scans every process the current account can inspect and kills each one whose first
		/// module name, lower-cased, equals a resource string. That includes Word instances not
		/// started by this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void KillWordProcess()
		{
			Process[] processes = Process.GetProcesses();
			Process[] array = processes;
			for (int i = 0; i < array.Length; i++)
			{
				Process process = array[i];
				// Process Id 0 is skipped because its module list cannot be read.
				bool flag = process.Id == 0;
				if (flag)
				{
					continue;
				}
				string text = Resources2.StringTable.A4mxlFpkj(47826) + process.ProcessName + Resources2.StringTable.A4mxlFpkj(47852) + process.Id.ToString();
				try
				{
					// Reading Modules throws for processes this account cannot inspect, and the
					// empty catch below skips those processes.
					bool flag2 = process.Modules != null;
					if (flag2)
					{
						bool flag3 = process.Modules.Count > 0;
						if (flag3)
						{
							// Modules[0] is the process's main module, whose name identifies the
							// executable.
							ProcessModule processModule = process.Modules[0];
							text = text + Resources2.StringTable.A4mxlFpkj(47866) + processModule.FileName;
							text = text + Resources2.StringTable.A4mxlFpkj(47916) + processModule.ModuleName;
							text = text + Resources2.StringTable.A4mxlFpkj(47970) + processModule.FileVersionInfo.ToString();
							bool flag4 = processModule.ModuleName.ToLower() == Resources2.StringTable.A4mxlFpkj(48038);
							if (flag4)
							{
								process.Kill();
							}
						}
					}
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Does the same as KillWordProcess, matching a different resource module name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void KillExcelProcess()
		{
			Process[] processes = Process.GetProcesses();
			Process[] array = processes;
			for (int i = 0; i < array.Length; i++)
			{
				Process process = array[i];
				bool flag = process.Id == 0;
				if (flag)
				{
					continue;
				}
				string text = Resources2.StringTable.A4mxlFpkj(48064) + process.ProcessName + Resources2.StringTable.A4mxlFpkj(48086) + process.Id.ToString();
				try
				{
					bool flag2 = process.Modules != null;
					if (flag2)
					{
						bool flag3 = process.Modules.Count > 0;
						if (flag3)
						{
							ProcessModule processModule = process.Modules[0];
							text = text + Resources2.StringTable.A4mxlFpkj(48100) + processModule.FileName;
							text = text + Resources2.StringTable.A4mxlFpkj(48150) + processModule.ModuleName;
							text = text + Resources2.StringTable.A4mxlFpkj(48204) + processModule.FileVersionInfo.ToString();
							bool flag4 = processModule.ModuleName.ToLower() == Resources2.StringTable.A4mxlFpkj(48272);
							if (flag4)
							{
								process.Kill();
							}
						}
					}
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Fetches url synchronously, reads the body as UTF-8, and writes only the first regex
		/// match from it to the current HTTP response as a file download. The download name is the
		/// current time formatted by a resource pattern and URL-encoded. num selects which
		/// encoding, file suffix and content type are used: zero picks one set, any other value the
		/// other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SaveOrOutData(string url, int num)
		{
			System.Net.WebRequest request = System.Net.WebRequest.Create(url);
			System.Net.WebResponse response = request.GetResponse();
			StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
			string data = streamReader.ReadToEnd();
			System.Web.HttpContext.Current.Response.Clear();
			System.Web.HttpContext.Current.Response.ContentEncoding = Encoding.GetEncoding(Resources2.StringTable.A4mxlFpkj(48294));
			string text = DateTime.Now.ToString(Resources2.StringTable.A4mxlFpkj(48310));
			bool flag = num != 0;
			if (flag)
			{
				text = global::System.Web.HttpUtility.UrlEncode(text, Encoding.GetEncoding(Resources2.StringTable.A4mxlFpkj(48410))) + Resources2.StringTable.A4mxlFpkj(48426);
				System.Web.HttpContext.Current.Response.ContentType = Resources2.StringTable.A4mxlFpkj(48438);
			}
			else
			{
				text = global::System.Web.HttpUtility.UrlEncode(text, Encoding.GetEncoding(Resources2.StringTable.A4mxlFpkj(48340))) + Resources2.StringTable.A4mxlFpkj(48356);
				System.Web.HttpContext.Current.Response.ContentType = Resources2.StringTable.A4mxlFpkj(48368);
			}
			// The header value is a resource prefix followed by the encoded file name built above.
			System.Web.HttpContext.Current.Response.AddHeader(Resources2.StringTable.A4mxlFpkj(48478), Resources2.StringTable.A4mxlFpkj(48520) + text);
			// When the pattern does not match, an empty body is written.
			System.Web.HttpContext.Current.Response.Write(GetMatchedText(data));
			System.Web.HttpContext.Current.Response.Flush();
			// Response.End stops the rest of the request by throwing ThreadAbortException, so code
			// after a call to this method does not run in that request.
			System.Web.HttpContext.Current.Response.End();
		}
		/// <summary>
		/// Returns the first match of a resource pattern, or "" when there is none. Singleline lets
		/// '.' match newlines, so a match can span several lines, and matching ignores case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetMatchedText(string content)
		{
			string pattern = Resources2.StringTable.A4mxlFpkj(48564);
			Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
			Match match = regex.Match(content);
			string value = "";
			if (match.Success)
			{
				value = match.Value;
			}
			return value;
		}
		/// <summary>
		/// Returns true if the first version key exists; otherwise it checks the second version
		/// key. It returns false only when neither key is found.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsInstallExcel()
		{
			bool result = false;
			RegistryKey localMachine = Registry.LocalMachine;
			bool flag = !ExcelKeyExists(Resources2.StringTable.A4mxlFpkj(48602), localMachine);
			if (flag)
			{
				bool flag2 = !ExcelKeyExists(Resources2.StringTable.A4mxlFpkj(48614), localMachine);
				if (!flag2)
				{
					result = true;
				}
			}
			else
			{
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Walks a fixed chain of subkeys under root, with version in the middle. OpenSubKey
		/// returns null for a missing key, so a gap early in the chain makes the next OpenSubKey
		/// call throw NullReferenceException, which the catch turns into false. Only a missing
		/// final key reaches the null comparison.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ExcelKeyExists(string version, RegistryKey root)
		{
			bool result;
			try
			{
				RegistryKey registryKey = root.OpenSubKey(Resources2.StringTable.A4mxlFpkj(48626)).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48646)).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48668)).OpenSubKey(version).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48684)).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48698));
				result = registryKey != null;
			}
			catch
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Does the same as IsInstallExcel, checking two Word version keys in order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsInstallWord()
		{
			bool result = false;
			RegistryKey localMachine = Registry.LocalMachine;
			bool flag = !WordKeyExists(Resources2.StringTable.A4mxlFpkj(48724), localMachine);
			if (flag)
			{
				bool flag2 = !WordKeyExists(Resources2.StringTable.A4mxlFpkj(48736), localMachine);
				if (!flag2)
				{
					result = true;
				}
			}
			else
			{
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Does the same as ExcelKeyExists with Word's subkey names, using early returns. Both a
		/// null final key and any exception inside the chain give false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool WordKeyExists(string version, RegistryKey root)
		{
			bool result;
			try
			{
				RegistryKey registryKey = root.OpenSubKey(Resources2.StringTable.A4mxlFpkj(48748)).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48768)).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48790)).OpenSubKey(version).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48806)).OpenSubKey(Resources2.StringTable.A4mxlFpkj(48818));
				bool flag = registryKey == null;
				if (flag)
				{
					result = false;
					return result;
				}
			}
			catch
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public WordOperate()
		{
		}
	}
}
