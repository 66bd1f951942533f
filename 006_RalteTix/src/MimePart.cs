/*
 * Holds one part of a message as lines, splits them into headers and body, and decodes the body
 * into text and raw bytes that SaveTo writes to a file. The constructor copies the given lines and
 * records a boundary string. Parse must run before the content, type, name or raw bytes are
 * meaningful, and SaveTo after that. Header handling mirrors EmailFile.Parse, using its static
 * helpers for parameter extraction and encoded-word decoding.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Text;


internal sealed class MimePart
{
    private NameValueCollection headers;
    private StringCollection lines;
    private StringCollection bodyLines;
    private string boundary;
    private string contentType;
    private string parameter;
    private string name;
    private string encoding;
    private string charset;
    private string transferEncoding;
    private string disposition;
    private string fileName;
    private string content;
    private string description;
    private long length;
    private byte[] rawBytes;

    public MimePart(StringCollection collection, string file)
    {
        this.SetLines(new StringCollection());
        foreach (string sourceLine in collection)
        {
            this.GetLines().Add(sourceLine);
        }
        // Lines starting with the marker plus this boundary are skipped in Parse. EmailFile passes
        // an empty boundary, so every line starting with the marker is skipped.
        this.SetBoundary(file);
        this.SetBodyLines(new StringCollection());
        this.headers = new NameValueCollection();
        this.SetContentType(string.Empty);
        this.SetParameter(string.Empty);
        this.SetName(string.Empty);
        this.SetTransferEncoding(string.Empty);
        this.SetDisposition(string.Empty);
        this.SetFileName(string.Empty);
        this.SetDescription(string.Empty);
        // The length is taken once from the undecoded lines, so it is not the decoded size. The
        // raw bytes stay null until Parse sets them.
        this.SetLength((long)TextFormatter.ify(collection, string.Empty).Trim().Length);
        this.SetRawBytes(null);
    }

    public StringCollection GetLines()
    {
        return this.lines;
    }

    private void SetLines(StringCollection value)
    {
        this.lines = value;
    }

    public StringCollection GetBodyLines()
    {
        return this.bodyLines;
    }

    private void SetBodyLines(StringCollection value)
    {
        this.bodyLines = value;
    }

    public string GetBoundary()
    {
        return this.boundary;
    }

    private void SetBoundary(string value)
    {
        this.boundary = value;
    }

    public string GetContentType()
    {
        return this.contentType;
    }

    private void SetContentType(string value)
    {
        this.contentType = value;
    }

    public string GetParameter()
    {
        return this.parameter;
    }

    private void SetParameter(string value)
    {
        this.parameter = value;
    }

    public string GetName()
    {
        return this.name;
    }

    private void SetName(string value)
    {
        this.name = value;
    }

    public string GetEncoding()
    {
        return this.encoding;
    }

    private void SetEncoding(string value)
    {
        this.encoding = value;
    }

    public string GetCharset()
    {
        return this.charset;
    }

    private void SetCharset(string value)
    {
        this.charset = value;
    }

    public string GetTransferEncoding()
    {
        return this.transferEncoding;
    }

    private void SetTransferEncoding(string value)
    {
        this.transferEncoding = value;
    }

    public string GetDisposition()
    {
        return this.disposition;
    }

    private void SetDisposition(string value)
    {
        this.disposition = value;
    }

    public string GetFileName()
    {
        return this.fileName;
    }

    private void SetFileName(string value)
    {
        this.fileName = value;
    }

    public string GetContent()
    {
        return this.content;
    }

    private void SetContent(string value)
    {
        this.content = value;
    }

    public string GetDescription()
    {
        return this.description;
    }

    private void SetDescription(string value)
    {
        this.description = value;
    }

    public long GetLength()
    {
        return this.length;
    }

    private void SetLength(long value)
    {
        this.length = value;
    }

    public byte[] GetRawBytes()
    {
        return this.rawBytes;
    }

    private void SetRawBytes(byte[] value)
    {
        this.rawBytes = value;
    }

    /// <summary>
    /// Unlike EmailFile.Parse, the first empty line switches to the body and is not itself stored.
    /// Every later line goes to the body lines.
    /// </summary>
    public bool Parse()
    {
        this.SetContent(string.Empty);
        this.GetBodyLines().Clear();

        bool head = true;
        int i = 0;
        string propertyName = string.Empty;

        foreach (string line in this.GetLines())
        {
            i += 1;
            // Boundary-prefixed lines are skipped, case-insensitively, in both the header and body
            // phases.
            if (line.StartsWith(StringTable.nmb(-1734152554) + this.GetBoundary(), StringComparison.CurrentCultureIgnoreCase))
            {
                continue;
            }
            if (head)
            {
                if (string.IsNullOrEmpty(line))
                {
                    head = false;
                    continue;
                }

                // Continuation handling matches EmailFile.Parse: Remove then Add keep one value
                // per header name.
                if (line.StartsWith(StringTable.nmb(-1733903347)) || line.StartsWith(Convert.ToString('\t')))
                {
                    string propertyValue = this.headers[propertyName] + EmailFile.DecodeEncodedWord(line);
                    this.headers.Remove(propertyName);
                    this.headers.Add(propertyName, propertyValue);
                }
                else
                {
                    int index = line.IndexOf(':');
                    if (index < 0)
                    {
                        continue;
                    }

                    string key = line.Substring(0, index);
                    string value = line.Substring(index + 1).Trim(EmailFile.Whitespace);

                    this.headers.Add(key, EmailFile.DecodeEncodedWord(value));
                    propertyName = key;
                }
            }
            if (!head)
            {
                this.GetBodyLines().Add(line);
            }
        }

        this.SetContentType(TextFormatter.iga(this.headers[StringTable.nmb(-1733442163)], string.Empty));
        this.SetContentType(TextFormatter.ify(this.GetContentType(), StringTable.nmb(-1733908031), true));
        this.SetParameter(TextFormatter.igb(this.GetContentType(), StringTable.nmb(-1733952531), false));


        // The charset comes from ExtractCharset, the same parameter EmailFile.Parse uses as its
        // boundary.
        this.SetCharset(EmailFile.ExtractCharset(headers[StringTable.nmb(-1733442163)]));
        this.SetName(EmailFile.DecodeEncodedWord(EmailFile.ExtractName(headers[StringTable.nmb(-1733442163)])));

        // Multipart parts stop here with empty content and null raw bytes. SaveTo then gets the
        // ArgumentNullException that File.WriteAllBytes raises and returns false.
        if (GetContentType() != null && GetContentType().StartsWith(StringTable.nmb(-1733442203), StringComparison.CurrentCultureIgnoreCase))
        {
            return true;
        }

        this.SetEncoding(EmailFile.ExtractEncoding(headers[StringTable.nmb(-1733442163)]));
        if (this.GetEncoding() == string.Empty)
        {
            this.SetEncoding(Encoding.ASCII.EncodingName);
        }


        this.SetTransferEncoding(TextFormatter.iga(this.headers[StringTable.nmb(-1733442160)], string.Empty));
        this.SetDisposition(TextFormatter.iga(this.headers[StringTable.nmb(-1733442396)], string.Empty));
        this.SetFileName(TextFormatter.iga(this.headers[StringTable.nmb(-1733442430)], string.Empty));

        // The description is taken from the same header as the file name, through
        // ExtractTransferEncoding and DecodeEncodedWord.
        this.SetDescription(EmailFile.DecodeEncodedWord(EmailFile.ExtractTransferEncoding(TextFormatter.iga(headers[StringTable.nmb(-1733442430)], string.Empty))));
        if (this.GetEncoding() == string.Empty)
        {
            this.SetEncoding(Encoding.ASCII.EncodingName);
        }

        // Encoding.GetEncoding throws for an unknown name, and the exception leaves Parse.
        Encoding encoding = Encoding.GetEncoding(this.GetEncoding());
        // The content is joined before leading blank lines are removed, so that removal changes
        // only GetBodyLines, not the decoded content.
        this.SetContent(TextFormatter.ify(GetBodyLines(), Environment.NewLine));
        while (this.GetBodyLines().Count > 0 && this.GetBodyLines()[0].Trim() == string.Empty)
        {
            this.GetBodyLines().RemoveAt(0);
        }
        // After quoted-printable decoding, the raw bytes are re-encoded from the decoded text with
        // the same encoding.
        if (this.GetTransferEncoding().Equals(StringTable.nmb(-1733442097), StringComparison.CurrentCultureIgnoreCase))
        {
            this.SetContent(encoding.GetString(EmailFile.DecodeQuotedPrintable(Encoding.ASCII.GetBytes(this.GetContent()))));
            this.SetRawBytes(encoding.GetBytes(this.GetContent()));
        }
        else if (this.GetTransferEncoding().Equals(StringTable.nmb(-1733442090), StringComparison.CurrentCultureIgnoreCase))
        {
            // On success, the raw bytes are exactly the base64-decoded bytes. If decoding fails,
            // they are the encoded text's bytes and the content stays undecoded.
            try
            {
                this.SetRawBytes(Convert.FromBase64String(this.GetContent()));
                this.SetContent(encoding.GetString(this.GetRawBytes()));
            }
            catch
            {
                this.SetRawBytes(encoding.GetBytes(this.GetContent()));
            }
        }
        else
        {
            // The round trip through the encoding replaces characters it cannot represent; for
            // ASCII they become '?'.
            this.SetContent(encoding.GetString(encoding.GetBytes(this.GetContent())));
            this.SetRawBytes(encoding.GetBytes(this.GetContent()));
        }
        return true;
    }

    /// <summary>
    /// Overwrites the file. Any exception's message is returned in result together with false.
    /// </summary>
    public bool SaveTo(string file, out string result)
    {
        result = string.Empty;
        try
        {
            File.WriteAllBytes(file, this.GetRawBytes());
            return true;
        }
        catch(Exception ex)
        {
            result = ex.Message;
            return false;
        }
    }
}
