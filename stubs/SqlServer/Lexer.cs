// Stand-in for Microsoft SQL Server: splits T-SQL text into tokens.
using System.Text;
namespace SqlServerStub;

enum T { Ident, QIdent, Str, NStr, Num, Bin, Param, Var, Op, End }

readonly record struct Tok(T Type, string Text, int Pos)
{
    public bool Is(string kw) => Type == T.Ident && Text.Equals(kw, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Type == T.Op && Text == op;
    public bool IsName => Type is T.Ident or T.QIdent;
}

static class Lexer
{
    static readonly string[] Ops2 = { "<=", ">=", "<>", "!=", "!<", "!>", "+=", "-=", "*=", "/=", "%=", "&=", "|=", "^=", "::" };

    public static List<Tok> Lex(string s)
    {
        var list = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            // A block comment left open runs silently to the end of the text here, whereas SQL
            // Server rejects the batch with a missing end comment mark error.
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { i += 2; if (--depth == 0) break; }
                    else i++;
                }
                continue;
            }
            int start = i;
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { list.Add(new Tok(T.NStr, ReadQuoted(s, ref i, 1, '\''), start)); continue; }
            if (c == '\'') { list.Add(new Tok(T.Str, ReadQuoted(s, ref i, 0, '\''), start)); continue; }
            if (c == '[') { list.Add(new Tok(T.QIdent, ReadQuoted(s, ref i, 0, ']'), start)); continue; }
            // Double-quoted text is always an identifier here, whereas SQL Server reads it as a
            // string literal when QUOTED_IDENTIFIER is OFF.
            if (c == '"') { list.Add(new Tok(T.QIdent, ReadQuoted(s, ref i, 0, '"'), start)); continue; }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                list.Add(new Tok(T.Bin, s[(start + 2)..i], start)); continue;
            }
            if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
            {
                while (i < n && char.IsDigit(s[i])) i++;
                if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || (s[i + 1] is '+' or '-') && i + 2 < n && char.IsDigit(s[i + 2])))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                list.Add(new Tok(T.Num, s[start..i], start)); continue;
            }
            if (c == '@')
            {
                bool global = i + 1 < n && s[i + 1] == '@';
                i += global ? 2 : 1;
                while (i < n && IsWordChar(s[i])) i++;
                list.Add(new Tok(global ? T.Var : T.Param, s[start..i], start)); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && IsWordChar(s[i])) i++;
                list.Add(new Tok(T.Ident, s[start..i], start)); continue;
            }
            string op = i + 1 < n ? Array.Find(Ops2, o => o[0] == c && o[1] == s[i + 1]) : null;
            if (op != null) { list.Add(new Tok(T.Op, op, start)); i += 2; continue; }
            list.Add(new Tok(T.Op, c.ToString(), start)); i++;
        }
        list.Add(new Tok(T.End, "", n));
        return list;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$';

    static string ReadQuoted(string s, ref int i, int skip, char close)
    {
        int start = i;
        i += skip + 1;
        var sb = new StringBuilder();
        while (true)
        {
            if (i >= s.Length) throw new SqlError(105, $"Unclosed quotation mark after the character string '{s[(start + skip + 1)..]}'.", 15);
            if (s[i] == close)
            {
                if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                i++; return sb.ToString();
            }
            sb.Append(s[i++]);
        }
    }
}
