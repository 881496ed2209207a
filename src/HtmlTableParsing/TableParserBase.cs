using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace HtmlTableParsing
{
	/// <summary>
	/// Base of TableExtractor (its lost piece): splits an HTML text into a token list of tags and the
	/// text between them, and holds the tokens and the table rows that TableExtractor reads from them.
	/// </summary>
	internal class TableParserBase
	{
		private static readonly Regex TagPattern = new Regex(@"<\s*(/?)\s*([^\s>/]+)[^>]*>", RegexOptions.Singleline);

		private List<HtmlToken> tokens = new List<HtmlToken>();

		/// <summary>
		/// Splits html into tokens; false when there is nothing to split.
		/// </summary>
		protected bool Tokenize(string html)
		{
			tokens = new List<HtmlToken>();
			if (string.IsNullOrEmpty(html))
			{
				return false;
			}
			int position = 0;
			foreach (Match match in TagPattern.Matches(html))
			{
				if (match.Index > position)
				{
					tokens.Add(new HtmlToken(TokenKind.Text, html.Substring(position, match.Index - position)));
				}
				tokens.Add(new HtmlToken(match.Groups[1].Value.Length == 0 ? TokenKind.StartTag : TokenKind.EndTag, match.Groups[2].Value));
				position = match.Index + match.Length;
			}
			if (position < html.Length)
			{
				tokens.Add(new HtmlToken(TokenKind.Text, html.Substring(position)));
			}
			return true;
		}

		/// <summary>
		/// The tokens of the last split.
		/// </summary>
		protected List<HtmlToken> GetTokens()
		{
			return tokens;
		}

		/// <summary>
		/// The kind of a token, by name.
		/// </summary>
		internal class TokenKind
		{
			public static readonly TokenKind StartTag = new TokenKind("StartTag");
			public static readonly TokenKind EndTag = new TokenKind("EndTag");
			public static readonly TokenKind Text = new TokenKind("Text");

			private readonly string name;

			private TokenKind(string name)
			{
				this.name = name;
			}

			public string GetName()
			{
				return name;
			}
		}

		/// <summary>
		/// One token: its kind and its text (the tag name, or the text between tags).
		/// </summary>
		internal class HtmlToken
		{
			private readonly TokenKind kind;
			private readonly string text;

			public HtmlToken(TokenKind kind, string text)
			{
				this.kind = kind;
				this.text = text;
			}

			public TokenKind GetKind()
			{
				return kind;
			}

			public string GetText()
			{
				return text;
			}
		}

		/// <summary>
		/// One table found: its caption, the text that follows it and its cell texts.
		/// </summary>
		internal class TableRow
		{
			private string caption = "";
			private string text = "";
			private readonly List<string> cells = new List<string>();

			public string GetCaption()
			{
				return caption;
			}

			public void SetCaption(string value)
			{
				caption = value;
			}

			public string GetText()
			{
				return text;
			}

			public void SetText(string value)
			{
				text = value;
			}

			public List<string> GetCells()
			{
				return cells;
			}
		}

		/// <summary>
		/// One cell of a table.
		/// </summary>
		internal class TableCell
		{
		}
	}
}
