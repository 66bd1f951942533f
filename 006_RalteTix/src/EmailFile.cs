/*
 * Splits a raw message into lines, reads its header block into a name/value collection with folded
 * lines joined, and then either decodes a single body or cuts a multipart body into MimePart
 * blocks at boundary lines. The constructor splits the given text; Load can replace those lines
 * from a file; Parse must run afterwards to fill the header fields, body and blocks. Parse shares
 * the lines and boundaries collections with ReadHeaderLine and IsBoundaryLine, and calls each
 * block's own Parse to pick the body and root block. The static helpers decode quoted-printable
 * bytes and encoded words and pull semicolon-separated parameters out of header values, and
 * MimePart reuses them.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;
using System.IO;

internal sealed class EmailFile
{
    private StringCollection lines;
    private StringCollection boundaries;
    private NameValueCollection headers;
    private List<MimePart> blocks;
    private string title;
    private string encodingType;
    private string contentType;
    private string charset;
    private string date;
    private string subject;
    private string body;
    private string sender;
    private string recipient;
    private string cc;
    private string messageId;
    private MimePart rootBlock;
    /// <summary>
    /// Space and tab, used to trim header values here and in MimePart.Parse.
    /// </summary>
    public static readonly char[] Whitespace = new char[] { ' ', '\t' };

    /// <summary>
    /// The text is split on Environment.NewLine only, so text using another line ending stays as
    /// fewer, longer lines. Every string field starts empty and the root block null, so the getters
    /// return empty values until Parse runs.
    /// </summary>
    public EmailFile(string source) 
    {
        this.source = source;
        this.lines = new StringCollection();
        this.boundaries = new StringCollection();
        this.headers = new NameValueCollection();
        this.SetBlocks(new List<MimePart>());

        string[] sourceLines = source.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
        foreach (string sourceLine in sourceLines)
        {
            this.lines.Add(sourceLine);
        }

        this.SetTitle(string.Empty);
        this.SetEncodingType(string.Empty);
        this.SetContentType(string.Empty);
        this.SetCharset(string.Empty);
        this.SetDate(string.Empty);
        this.SetSubject(string.Empty);
        this.SetBody(string.Empty);
        this.SetSender(string.Empty);
        this.SetRecipient(string.Empty);
        this.SetCc(string.Empty);
        this.SetMessageId(string.Empty);
        this.SetRootBlock(null);
    }

    private string source = string.Empty;
    public List<MimePart> GetBlocks()
    {
        return this.blocks;
    }

    private void SetBlocks(List<MimePart> value)
    {
        this.blocks = value;
    }

    public string GetTitle()
    {
        return this.title;
    }

    private void SetTitle(string value)
    {
        this.title = value;
    }

    public string GetEncodingType()
    {
        return this.encodingType;
    }

    private void SetEncodingType(string value)
    {
        this.encodingType = value;
    }

    public string GetContentType()
    {
        return this.contentType;
    }

    private void SetContentType(string value)
    {
        this.contentType = value;
    }

    public string GetCharset()
    {
        return this.charset;
    }

    private void SetCharset(string value)
    {
        this.charset = value;
    }

    public string GetDate()
    {
        return this.date;
    }

    private void SetDate(string value)
    {
        this.date = value;
    }

    public string GetSubject()
    {
        return this.subject;
    }

    private void SetSubject(string value)
    {
        this.subject = value;
    }

    public string GetBody()
    {
        return this.body;
    }

    private void SetBody(string value)
    {
        this.body = value;
    }

    public string GetSender()
    {
        return this.sender;
    }

    private void SetSender(string value)
    {
        this.sender = value;
    }

    public string GetRecipient()
    {
        return this.recipient;
    }

    private void SetRecipient(string value)
    {
        this.recipient = value;
    }

    public string GetCc()
    {
        return this.cc;
    }

    private void SetCc(string value)
    {
        this.cc = value;
    }

    public string GetMessageId()
    {
        return this.messageId;
    }

    private void SetMessageId(string value)
    {
        this.messageId = value;
    }

    public MimePart GetRootBlock()
    {
        return this.rootBlock;
    }

    private void SetRootBlock(MimePart value)
    {
        this.rootBlock = value;
    }

    /// <summary>
    /// Replaces the lines with the file's lines; File.ReadAllLines accepts CR, LF and CRLF endings.
    /// Any exception returns false with the lines already cleared. Parse is not run here.
    /// </summary>
    public bool Load(string filePath)
    {
        try
        {
            this.lines.Clear();
            string[] filesText = File.ReadAllLines(filePath);
            foreach(string fileText in filesText)
                this.lines.Add(fileText);

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Header phase: reads lines until the first empty one. The counter i already includes that
    /// empty line, so the body starts at lines[i]. For example, with "A: 1", " 2", "", "text", the
    /// loop stops with i = 3, pointing at "text". Without an empty line, i reaches Count and no
    /// body is read.
    /// </summary>
    public bool Parse()
    {
        string propertyName = string.Empty;
        this.headers.Clear();
        this.boundaries.Clear();

        bool head = true;
        int i = 0;
        foreach (string line in this.lines)
        {
            i++;

            if (string.IsNullOrEmpty(line))
            {
                head = false;
                break;
            }

            if (head)
            {
                // A line starting with the StringTable marker or a tab continues the last header.
                // Before any header, propertyName is empty, so the text is stored under the empty
                // key.
                if (line.StartsWith(StringTable.nmb(-1733903347)) || line.StartsWith(Convert.ToString('\t')))
                {
                    // Remove and then Add keep a single value. Add alone would store a second
                    // value, which the indexer returns comma-joined. A name that was repeated
                    // earlier is therefore merged into one comma-joined value here.
                    string propertyValue = this.headers[propertyName] + DecodeEncodedWord(line);
                    this.headers.Remove(propertyName);
                    this.headers.Add(propertyName, propertyValue);
                }
                else
                {
                    // Lines without a colon are ignored. The key is kept untrimmed, and the value
                    // is trimmed of space and tab before decoding.
                    int index = line.IndexOf(':');
                    if (index >= 0)
                    {
                        string propertyKey = line.Substring(0, index);
                        string propertyValue = line.Substring(index + 1).Trim(Whitespace);

                        this.headers.Add(propertyKey, DecodeEncodedWord(propertyValue));
                        propertyName = propertyKey;
                    }
                }
            }
        }

        this.SetContentType(this.headers[StringTable.nmb(-1733442163)]);
        this.SetContentType(TextFormatter.ify(this.GetContentType(), StringTable.nmb(-1733908031), true));

        // The parameter found by ExtractCharset becomes the top-level boundary and the first entry
        // in boundaries. A missing header or parameter gives an empty string, because
        // GetHeaderParameter returns empty for a null or empty value.
        string boundary = ExtractCharset(this.headers[StringTable.nmb(-1733442163)]);
        this.boundaries.Add(boundary);

        // If no parameter is found, the charset falls back to the display name of Encoding.ASCII.
        this.SetCharset(ExtractEncoding(this.headers[StringTable.nmb(-1733442163)]));
        if (this.GetCharset() == string.Empty)
        {
            this.SetCharset(Encoding.ASCII.EncodingName);
        }

        // DecodeEncodedWord turns a missing (null) header into an empty string, so the Equals
        // calls on the encoding type below never run on null.
        this.SetEncodingType(DecodeEncodedWord(this.headers[StringTable.nmb(-1733442160)]));
        this.SetSubject(DecodeEncodedWord(this.headers[StringTable.nmb(-1734199565)]));

        this.SetSender(CleanAddress(this.headers[StringTable.nmb(-1733442064)]));

        this.SetBody(string.Empty);
        // Single-part path: lines from i are joined with Environment.NewLine until a line equals
        // the StringTable stopper, and the blocks list stays empty.
        if (!IsMultipart(this.GetContentType()))
        {
            while (i < this.lines.Count)
            {
                if (lines[i] == StringTable.nmb(-1733904540))
                    break;

                this.SetBody(this.GetBody() + lines[i] + Environment.NewLine);
                i++;
            }

            // The body is taken as ASCII bytes (non-ASCII characters become '?'), quoted-printable
            // decoded, then read with the charset.
            if (this.GetEncodingType().Equals(StringTable.nmb(-1733442097), StringComparison.CurrentCultureIgnoreCase))
            {
                Encoding encoding = Encoding.GetEncoding(this.GetCharset());
                this.SetBody(encoding.GetString(DecodeQuotedPrintable(Encoding.ASCII.GetBytes(this.GetBody()))));
            }
            else if (this.GetEncodingType().Equals(StringTable.nmb(-1733442090), StringComparison.CurrentCultureIgnoreCase))
            {
                Encoding encoding = Encoding.GetEncoding(this.GetCharset());
                try
                {
                    this.SetBody(encoding.GetString(Convert.FromBase64String(this.GetBody())));
                }
                catch
                {
                    try
                    {
                        this.SetBody(Encoding.ASCII.GetString(Convert.FromBase64String(this.GetBody())));
                    }
                    catch (FormatException)
                    {
                    }
                }
            }
            else
            {
                Encoding encoding1 = Encoding.GetEncoding(this.GetCharset());
                this.SetBody(this.GetBody());
            }

            return true;
        }

        // Multipart path: skips to the line that matches, case-insensitively, the marker plus the
        // boundary, and starts just after it. If no line matches, i reaches Count and no blocks
        // are built.
        while (i < this.lines.Count)
        {
            string s1 = StringTable.nmb(-1734152554) + boundary;
            if (string.Compare(this.lines[i], s1, true) == 0)
            {
                i++;
                break;
            }
            i++;
        }

        // Collects one part's logical lines. ReadHeaderLine joins each line with the marker- or
        // tab-led lines that follow it, and the result is trimmed, so this applies to body lines
        // as well as headers.
        StringCollection singleMailEmlCodes = new StringCollection();
        while (i < this.lines.Count)
        {
            int len;
            string mailSourceLine = this.ReadHeaderLine(lines, i, out len);
            mailSourceLine = mailSourceLine.Trim();
            i = len;

            // A part header with the same key can add a new boundary. Boundary lines of nested
            // parts are then recognised by IsBoundaryLine.
            if (mailSourceLine.StartsWith(StringTable.nmb(-1733442163), StringComparison.CurrentCultureIgnoreCase) == true)
            {
                string s = ExtractCharset(mailSourceLine);
                if (s != string.Empty)
                {
                    if (this.boundaries.Contains(s) == false)
                        this.boundaries.Add(s);
                }

            }

            // When the next raw line is a boundary of any collected boundary, the gathered lines
            // become a MimePart with an empty boundary. The MimePart constructor copies the lines
            // into its own collection, so clearing here does not empty the block.
            if (i < this.lines.Count && IsBoundaryLine(this.lines[i]))
            {
                singleMailEmlCodes.Add(mailSourceLine);

                MimePart singleEmlCode = new MimePart(singleMailEmlCodes, string.Empty);
                this.GetBlocks().Add(singleEmlCode);

                singleMailEmlCodes.Clear();

                // A boundary line ending in the marker is the closing form. i then steps past it
                // and past any further boundary or marker-led lines, so they are not read as part
                // lines.
                if (this.lines[i].EndsWith(StringTable.nmb(-1734152554)) == true)
                {
                    i += 1;
                    for (; i < this.lines.Count; i++)
                    {
                        if (!(IsBoundaryLine(lines[i]) || lines[i].StartsWith(StringTable.nmb(-1734152554))))
                        {
                            break;
                        }
                    }
                }
            }
            else if (IsBoundaryLine(mailSourceLine) == false || mailSourceLine.EndsWith(StringTable.nmb(-1734152554)) == true)
            {
                singleMailEmlCodes.Add(mailSourceLine);
            }

        }

        // The body was reset before the multipart path, so the first plain-text block with
        // non-empty content becomes the body; a plain-text block with empty content leaves room
        // for a later one. A block goes to the else branch only when that first test fails, and
        // the first container block becomes the root.
        for (int j = 0; j < this.GetBlocks().Count; j++)
        {
            this.GetBlocks()[j].Parse();

            if (IsPlainText(this.GetBlocks()[j].GetContentType()) && this.GetBody() == string.Empty)
            {
                this.SetBody(this.GetBlocks()[j].GetContent());
            }
            else if (IsContainer(this.GetBlocks()[j].GetContentType()) && this.GetRootBlock() == null)
            {
                this.SetRootBlock(this.GetBlocks()[j]);
            }
        }
        return true;
    }

    private string ReadHeaderLine(StringCollection source, int start, out int posEnd)
    {
        posEnd = 0;
        string text = string.Empty;
        while (start < source.Count)
        {
            text = source[start];
            start += 1;

            while (start < source.Count)
            {
                if (source[start].StartsWith(StringTable.nmb(-1733903347)) ||
                    source[start].StartsWith(Convert.ToString('\t')))
                {
                    text += source[start];
                    start += 1;
                }
                else
                {
                    posEnd = start;
                    return text;
                }
            }
        }
        posEnd = start;
        return text;
    }

    /// <summary>
    /// Splits the value on ';' and uses the first segment containing the keyword anywhere,
    /// case-insensitively, including the leading media-type segment. TextFormatter.igb reads that
    /// segment with the StringTable separator, and surrounding quotes are trimmed. No match returns
    /// empty.
    /// </summary>
    public static string GetHeaderParameter(string sourceHeader, string keyWord)
    {
        if (string.IsNullOrEmpty(sourceHeader))
        {
            return string.Empty;
        }
        string[] propertyValues = sourceHeader.Split(';');
        foreach (string propertyValue in propertyValues)
        {
            int index = propertyValue.IndexOf(keyWord, StringComparison.CurrentCultureIgnoreCase);
            if (index >= 0)
            {
                string v = TextFormatter.igb(propertyValue, StringTable.nmb(-1733939609), false).Trim('"');
                return v;
            }
        }
        return string.Empty;
    }

    public static string ExtractCharset(string sourceHeader)
    {
        return GetHeaderParameter(sourceHeader, StringTable.nmb(-1733442269));
    }

    public static string ExtractName(string sourceHeader)
    {
        return GetHeaderParameter(sourceHeader, StringTable.nmb(-1733909537));
    }

    public static string ExtractEncoding(string sourceHeader)
    {
        return GetHeaderParameter(sourceHeader, StringTable.nmb(-1733442254));
    }

    public static string ExtractTransferEncoding(string sourceHeader)
    {
        return GetHeaderParameter(sourceHeader, StringTable.nmb(-1733442292));
    }

    /// <summary>
    /// A non-empty result from TextFormatter.ify with the two StringTable markers wins. Otherwise,
    /// the whole header is returned only if it contains neither of the two tags that
    /// DecodeEncodedWord uses as its start and end tags; if it contains either, the result is
    /// empty.
    /// </summary>
    public static string CleanAddress(string sourceHeader)
    {
        string v = TextFormatter.ify(sourceHeader, StringTable.nmb(-1733824758), StringTable.nmb(-1733824766), false);
        if (v != string.Empty)
        {
            return v;
        }

        if (sourceHeader.Contains(StringTable.nmb(-1733442273)) == false && sourceHeader.Contains(StringTable.nmb(-1733442284)) == false)
        {
            return sourceHeader;
        }
        return string.Empty;
    }

    /// <summary>
    /// A null encoding returns the text unchanged. Otherwise underscores become spaces before
    /// quoted-printable decoding, so "a_b=3D" yields "a b=".
    /// </summary>
    public static string DecodeWithEncoding(Encoding codePage, string source)
    {
        if (codePage == null)
        {
            return source;
        }

        return codePage.GetString(DecodeQuotedPrintable(Encoding.ASCII.GetBytes(source.Replace('_', ' '))));
    }

    /// <summary>
    /// A null input gives an empty array. "=41" writes 0x41, and "=" followed by CR LF writes
    /// nothing. Non-hex pairs such as "=ZZ" are written back unchanged. When fewer than two bytes
    /// follow "=", the "=" is dropped and the remaining 0 or 1 byte is copied.
    /// </summary>
    public static byte[] DecodeQuotedPrintable(byte[] quoted_printable)
    {
        if (quoted_printable == null)
        {
            return new byte[] { };
        }

        MemoryStream res = new MemoryStream();
        MemoryStream stream = new MemoryStream(quoted_printable);
        int b = stream.ReadByte();
        while (b > -1)
        {
            if (b == '=')
            {
                byte[] code = new byte[2];
                int n = stream.Read(code, 0, 2);
                if (n == 2)
                {
                    if (code[0] != '\r' ||
                        code[1] != '\n')
                    {
                        try
                        {
                            byte c = byte.Parse(Convert.ToChar(code[0]).ToString() + Convert.ToChar(code[1]).ToString(), System.Globalization.NumberStyles.HexNumber);
                            res.WriteByte(c);
                        }
                        catch
                        {
                            res.WriteByte((byte)'=');
                            res.Write(code, 0, 2);
                        }
                    }
                }
                else
                {
                    res.Write(code, 0, n);
                }
            }
            else
            {
                res.WriteByte((byte)b);
            }
            b = stream.ReadByte();
        }
        return res.ToArray();
    }

    /// <summary>
    /// Only a value that, once trimmed, is wholly one encoded word is decoded; anything else comes
    /// back trimmed but otherwise unchanged.
    /// </summary>
    public static string DecodeEncodedWord(string value)
    {
        if (value == null)
        {
            return string.Empty;
        }

        string startTag = StringTable.nmb(-1733442273);
        string endTag = StringTable.nmb(-1733442284);
        value = value.Trim();

        if (value.StartsWith(startTag) && value.EndsWith(endTag))
        {
            value = value.Substring(startTag.Length, value.Length - startTag.Length - endTag.Length);
            int contentPos = -1;
            int index = 0;

            // Finds the second '?'. For the inner text "utf-8?X?abc", the count reaches 2 at index
            // 7, so setup is "utf-8?X" and the payload is "abc".
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '?')
                {
                    index += 1;
                }

                if (index == 2)
                {
                    contentPos = i;
                    break;
                }
            }
            if (contentPos > 0)
            {
                string setup = value.Substring(0, contentPos);
                string[] phases = setup.Split('?');
                string codeSetting = string.Empty;
                string typeEncode = string.Empty;
                if (phases.Length == 2)
                {
                    codeSetting = phases[0].Trim();
                    typeEncode = phases[1].Trim();
                    value = value.Substring(contentPos + 1);
                    // Encoding.GetEncoding throws for an unknown charset name. When the encoding
                    // letter matches neither StringTable value, the result is the undecoded
                    // payload.
                    Encoding encoding = Encoding.GetEncoding(codeSetting);
                    if (typeEncode.ToLower() == StringTable.nmb(-1733442195))
                    {
                        value = DecodeWithEncoding(encoding, value);
                    }
                    else if (typeEncode.ToLower() == StringTable.nmb(-1733388267))
                    {
                        value = encoding.GetString(Convert.FromBase64String(value));
                    }
                }
            }
        }
        return value;
    }

    /// <summary>
    /// Matches case-insensitively the marker plus a boundary, or the marker plus a boundary plus
    /// the marker, for every boundary collected so far. An empty boundary makes the bare marker and
    /// the doubled marker match.
    /// </summary>
    private bool IsBoundaryLine(string value)
    {
        foreach (string s in this.boundaries)
        {
            if (string.Compare(value, StringTable.nmb(-1734152554) + s, true) == 0)
            {
                return true;
            }
            if (string.Compare(value, StringTable.nmb(-1734152554) + s + StringTable.nmb(-1734152554), true) == 0)
            {
                return true;
            }
        }
        return false;

    }

    /// <summary>
    /// These type tests are case-insensitive prefix checks against StringTable values. IsContainer
    /// also accepts the IsAttachment prefix, while IsNullValue uses exact equality.
    /// </summary>
    public static bool IsMultipart(string source)
    {
        return source.StartsWith(StringTable.nmb(-1733442203), StringComparison.CurrentCultureIgnoreCase);
    }

    public static bool IsPlainText(string source)
    {
        return source.StartsWith(StringTable.nmb(-1734282218), StringComparison.CurrentCultureIgnoreCase);
    }

    public static bool IsNullValue(string source)
    {
        return source == StringTable.nmb(-1733442187);
    }

    public static bool IsAttachment(string source)
    {
        return source.StartsWith(StringTable.nmb(-1733442214), StringComparison.CurrentCultureIgnoreCase);
    }

    public static bool IsContainer(string source)
    {
        return source.StartsWith(StringTable.nmb(-1733442218), StringComparison.CurrentCultureIgnoreCase)
               || source.StartsWith(StringTable.nmb(-1733442214), StringComparison.CurrentCultureIgnoreCase);
    }
}
