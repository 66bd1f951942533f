/*
 * Shows WinForms message boxes whose text and captions come from localized templates, and resolves
 * numeric string ids to text from an embedded resource. The MessageBoxes helpers fill placeholders
 * in a template with the caller's values, then turn a line-break marker into Environment.NewLine
 * before calling MessageBox.Show; the placeholder and marker strings are themselves fetched by id
 * through StringPool.GetString. GetString seeks into the resource at a position derived from the
 * id and a per-process key, reads a header and payload, unscrambles the payload with
 * ByteScrambler, optionally mixes in the assembly's public key token and decompresses it, then
 * stores the text in an IntStringMap. All lookups hold a lock on that map, and the static
 * constructor's record of its caller feeds into the key on the first lookup.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Every dialog goes through MessageBox.Show with a caption from LocalizedResources, and nearly
/// every path passes its final text through ExpandLineBreaks.
/// </summary>
internal static class MessageBoxes
{
    /// <summary>
    /// Marshal.GetLastWin32Error only holds a meaningful code right after a P/Invoke declared with
    /// SetLastError = true, so this must be called before any other such call.
    /// </summary>
    public static string GetLastErrorText()
    {
        return MessageBoxes.GetErrorText(Marshal.GetLastWin32Error());
    }

    public static string GetErrorText(int errorCode)
    {
        // Win32Exception(int) asks the system for the message text of the code, so the result is
        // in the system's language rather than from LocalizedResources.
        Win32Exception win32Exception = new Win32Exception(errorCode);
        if (win32Exception == null)
        {
            return string.Empty;
        }
        return win32Exception.Message;
    }

    /// <summary>
    /// Replaces every occurrence of the marker string, including markers inside values substituted
    /// into templates; a null message throws because Replace is called on it.
    /// </summary>
    public static string ExpandLineBreaks(string message)
    {
        return message.Replace(StringPool.GetString(-1549502993), Environment.NewLine);
    }

    /// <summary>
    /// The owner overload makes the dialog modal to that window; the other overload does not pass
    /// one.
    /// </summary>
    public static DialogResult ShowMessageBox(IWin32Window owner, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
    {
        return MessageBox.Show(owner, MessageBoxes.ExpandLineBreaks(message), caption, buttons, icon, defaultButton);
    }

    public static DialogResult ShowMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), caption, buttons, icon, defaultButton);
    }

    /// <summary>
    /// MessageBoxIcon.Asterisk is the same enum value as Information, and Hand, used by the error
    /// helpers below, is the same as Error.
    /// </summary>
    public static DialogResult ShowInformation(string message)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource52(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    public static DialogResult ShowInformation(string message, MessageBoxButtons buttons)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource52(), buttons, MessageBoxIcon.Asterisk);
    }

    public static DialogResult ShowWarning(string message)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource58(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    public static DialogResult ShowWarning(string message, MessageBoxButtons buttons)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource58(), buttons, MessageBoxIcon.Exclamation);
    }

    public static DialogResult ShowError(string message)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource38(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    public static DialogResult ShowError(string message, MessageBoxButtons buttons)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource38(), buttons, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// Uses the same Hand icon as ShowError; only the caption resource differs.
    /// </summary>
    public static DialogResult ShowCriticalError(string message)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource42(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    public static DialogResult ShowCriticalError(string message, MessageBoxButtons buttons)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource42(), buttons, MessageBoxIcon.Hand);
    }

    public static DialogResult ShowFailure(string message)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource53(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    public static DialogResult ShowFailure(string message, MessageBoxButtons buttons)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource53(), buttons, MessageBoxIcon.Hand);
    }

    public static DialogResult AskYesNo(string message)
    {
        return MessageBox.Show(MessageBoxes.ExpandLineBreaks(message), LocalizedResources.StringResource55(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }

    /// <summary>
    /// Unlike the other helpers, the text is not passed through ExpandLineBreaks, so any marker in
    /// message or detail appears literally; a blank line separates the two parts.
    /// </summary>
    public static DialogResult ShowNotice(string message, string detail)
    {
        return MessageBox.Show(message + Environment.NewLine + Environment.NewLine + detail, LocalizedResources.StringResource57(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    public static DialogResult ShowNotice(IWin32Window owner, string message, string detail)
    {
        return MessageBox.Show(owner, message + Environment.NewLine + Environment.NewLine + detail, LocalizedResources.StringResource57(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// Substitutes name into the template's placeholder, adds a blank line and the detail, and
    /// shows the result through ShowError, so markers in name or detail are expanded too.
    /// </summary>
    public static DialogResult ShowWarningWithDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource41().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    /// <summary>
    /// Uses the same template as ShowWarningWithDetail, but detail follows after a single line
    /// break and extra after a blank line.
    /// </summary>
    public static DialogResult ShowErrorWithDetails(string name, string detail, string extra)
    {
        string text;
        string[] array = new string[6];
        array[0] = LocalizedResources.StringResource41().Replace(StringPool.GetString(-1549467650), name);
        array[1] = Environment.NewLine;
        array[2] = detail;
        array[3] = Environment.NewLine;
        array[4] = Environment.NewLine;
        array[5] = extra;
        text = string.Concat(array);
        return MessageBoxes.ShowError(text);
    }

    /// <summary>
    /// The next several helpers share one shape: one template, one placeholder replaced by name,
    /// one line break, then detail; they differ only in template and in whether ShowError or
    /// ShowWarning displays it.
    /// </summary>
    public static DialogResult ShowErrorWithDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource33().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    public static DialogResult ShowCriticalWithDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource34().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    /// <summary>
    /// Although named as a failure helper, it displays through ShowWarning with the Exclamation
    /// icon.
    /// </summary>
    public static DialogResult ShowFailureWithDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource35().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowWarning(text);
    }

    public static DialogResult ShowQuestionWithDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource36().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowWarning(text);
    }

    /// <summary>
    /// Trim is called on detail, so null throws; an empty or whitespace-only detail shows only the
    /// base text. Otherwise a format string with two arguments joins a localized label and the
    /// detail after a blank line.
    /// </summary>
    public static DialogResult ShowMessageWithOptionalDetail(string detail)
    {
        string text = LocalizedResources.StringResource37();
        if (detail.Trim() != string.Empty)
        {
            text = text + Environment.NewLine + Environment.NewLine + string.Format(StringPool.GetString(-1549502984), LocalizedResources.StringResource01(), detail);
        }
        return MessageBoxes.ShowWarning(text);
    }

    public static DialogResult ShowSettingsDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource44().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    public static DialogResult ShowProfileDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource49().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    public static DialogResult ShowSessionDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource51().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    public static DialogResult ShowPathDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource45().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    /// <summary>
    /// The two placeholders are replaced in order, so if name itself contains the second
    /// placeholder, that part of name is also replaced by value.
    /// </summary>
    public static DialogResult ShowWarningWithTitle(string name, string value, string detail)
    {
        string text = LocalizedResources.StringResource43();
        text = text.Replace(StringPool.GetString(-1549467650), name);
        text = text.Replace(StringPool.GetString(-1549475243), value);
        text = text + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    public static DialogResult ShowErrorWithTitle(string name, string value, string detail)
    {
        string text = LocalizedResources.StringResource50();
        text = text.Replace(StringPool.GetString(-1549467650), name);
        text = text.Replace(StringPool.GetString(-1549475243), value);
        text = text + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    public static DialogResult ShowReportDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource46().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowWarning(text);
    }

    /// <summary>
    /// The only detail helper that asks a question: it returns Yes or No from a warning-style box.
    /// </summary>
    public static DialogResult AskYesNoWithDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource47().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowWarning(text, MessageBoxButtons.YesNo);
    }

    public static DialogResult ShowUpdateDetail(string name, string detail)
    {
        string text = LocalizedResources.StringResource48().Replace(StringPool.GetString(-1549467650), name) + Environment.NewLine + detail;
        return MessageBoxes.ShowError(text);
    }

    /// <summary>
    /// With errorCode 0 only the base text and suffix are shown. A non-zero code adds a labelled
    /// line with the number, and the system message for that code is appended only when detail is
    /// exactly empty; the text of detail is not shown in either case.
    /// </summary>
    public static DialogResult ShowErrorCode(int errorCode, string detail)
    {
        string text = LocalizedResources.StringResource54() + StringPool.GetString(-1549469026);
        if (errorCode != 0)
        {
            text = string.Concat(new object[]
            {
                text,
                Environment.NewLine,
                Environment.NewLine,
                LocalizedResources.StringResource39(),
                StringPool.GetString(-1549503093),
                errorCode
            });
            if (detail == string.Empty)
            {
                text = string.Concat(new string[]
                {
                    text,
                    Environment.NewLine,
                    LocalizedResources.StringResource40(),
                    StringPool.GetString(-1549503093),
                    MessageBoxes.GetErrorText(errorCode)
                });
            }
        }
        return MessageBoxes.ShowError(text);
    }

    /// <summary>
    /// Same two-step placeholder replacement as ShowWarningWithTitle, but with no detail line.
    /// </summary>
    public static DialogResult ShowTemplateMessage(string name, string value)
    {
        string text = LocalizedResources.StringResource56();
        text = text.Replace(StringPool.GetString(-1549467650), name);
        text = text.Replace(StringPool.GetString(-1549475243), value);
        return MessageBoxes.ShowError(text);
    }
}
/// <summary>
/// Reverses a keyed byte scramble in which each output byte depends on the key, a linear
/// congruential generator, and the previous input byte.
/// </summary>
internal static class ByteScrambler
{
    /// <summary>
    /// Works in place: data is overwritten and the same array is returned. key must have at least
    /// three bytes, since key[0], key[1] and key[2] are read; a null key throws.
    /// </summary>
    public static byte[] Unscramble(byte[] key, byte[] data)
    {
        byte salt = key[1];
        int length = data.Length;
        // Seeds the chaining byte from the length and salt; for example, length 5 and salt 1 give
        // (5 + 11) ^ (1 + 7) = 16 ^ 8 = 24.
        byte previous = (byte)((length + 11) ^ (salt + 7));
        uint state = (key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
        ushort random = 0;
        for (int i = 0; i < length; i++)
        {
            // One generator step gives 16 bits, which cover two bytes: an even index uses the low
            // byte, and the shift below leaves the high byte for the following odd index.
            if ((i & 1) == 0)
            {
                // These are the multiplier and increment of the classic C runtime rand generator;
                // uint arithmetic wraps modulo 2^32.
                state = state * 214013u + 2531011u;
                random = (ushort)(state >> 16);
            }
            byte low = (byte)random;
            random = (ushort)(random >> 8);
            byte original = data[i];
            // previous + 3 is an int, but only its low 8 bits survive the byte cast, so previous
            // 255 contributes 258, whose low byte is 2.
            data[i] = (byte)(original ^ salt ^ (previous + 3) ^ low);
            // The chain uses the scrambled input byte, not the decoded one, so each byte can be
            // decoded from its stored neighbour alone.
            previous = original;
        }
        return data;
    }
}
internal static partial class StringPool
{
    /// <summary>
    /// Maps int keys to strings using open addressing with linear probing in a power-of-two array;
    /// a slot whose Value is null counts as empty, and entries are never removed.
    /// </summary>
    [DefaultMember("Item")]
    internal sealed class IntStringMap
    {
        internal struct Slot
        {
            public int Key;

            public string Value;
        }

        /// <summary>
        /// The length is always a power of two, so key &amp; (length - 1) gives a valid index even
        /// for negative keys.
        /// </summary>
        private StringPool.IntStringMap.Slot[] slots;

        /// <summary>
        /// Counts occupied slots; Set grows the array once this passes half the length.
        /// </summary>
        private int count;

        public IntStringMap()
        {
            this.slots = new StringPool.IntStringMap.Slot[16];
        }

        /// <summary>
        /// Picks the smallest power of two, at least 16, that is not below twice the capacity;
        /// capacity 20 gives 40, so size goes 16, 32, 64 and stops at 64. If doubling overflows to
        /// a negative number, the loop ends and the size falls back to 16.
        /// </summary>
        public IntStringMap(int capacity)
        {
            int size = 16;
            capacity <<= 1;
            while (size < capacity && size > 0)
            {
                size <<= 1;
            }
            if (size < 0)
            {
                size = 16;
            }
            this.slots = new StringPool.IntStringMap.Slot[size];
        }

        public int GetCount()
        {
            return this.count;
        }

        /// <summary>
        /// Doubles the array and reinserts every occupied slot at its new home index. If the
        /// doubled size overflows to zero or less, it returns and keeps the current array, so the
        /// table can become fuller than half.
        /// </summary>
        private void Grow()
        {
            StringPool.IntStringMap.Slot[] oldSlots = this.slots;
            int oldSize = oldSlots.Length;
            int newSize = oldSize * 2;
            if (newSize <= 0)
            {
                return;
            }
            StringPool.IntStringMap.Slot[] newSlots = new StringPool.IntStringMap.Slot[newSize];
            int newCount = 0;
            for (int i = 0; i < oldSize; i++)
            {
                string value = oldSlots[i].Value;
                if (value != null)
                {
                    int key = oldSlots[i].Key;
                    int index = key & newSize - 1;
                    while (newSlots[index].Value != null)
                    {
                        index++;
                        if (index >= newSize)
                        {
                            index = 0;
                        }
                    }
                    newSlots[index].Value = value;
                    newSlots[index].Key = key;
                    newCount++;
                }
            }
            this.slots = newSlots;
            this.count = newCount;
        }

        /// <summary>
        /// Probes from the home index until it finds the key or an empty slot, wrapping at the end;
        /// it returns null if the key is absent. The loop ends only because Set keeps empty slots
        /// in the array.
        /// </summary>
        public string Get(int key)
        {
            StringPool.IntStringMap.Slot[] array = this.slots;
            int size = array.Length;
            int index = key & size - 1;
            string result = null;
            while (array[index].Value != null)
            {
                if (array[index].Key == key)
                {
                    result = array[index].Value;
                    break;
                }
                index++;
                if (index >= size)
                {
                    index = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Overwrites the value when the key is found; otherwise it claims the first empty slot on
        /// the probe path. The slot's old Key is also compared, but since empty slots are never
        /// matched by Get, claiming one always writes the new key.
        /// </summary>
        public void Set(int key, string value)
        {
            StringPool.IntStringMap.Slot[] array = this.slots;
            int size = array.Length;
            int limit = size >> 1;
            int index = key & size - 1;
            while (true)
            {
                int slotKey = array[index].Key;
                bool isEmpty = array[index].Value == null;
                if (slotKey == key || isEmpty)
                {
                    array[index].Value = value;
                    if (isEmpty)
                    {
                        array[index].Key = key;
                        this.count++;
                        // Growing once the count passes half the length keeps at least half the
                        // slots empty, which keeps probe chains short.
                        if (this.count > limit)
                        {
                            this.Grow();
                        }
                    }
                    break;
                }
                index++;
                if (index >= size)
                {
                    index = 0;
                }
            }
        }
    }

    /// <summary>
    /// Reads little-endian integers and byte runs from a stream, using a four-byte scratch buffer
    /// for the integer reads.
    /// </summary>
    private sealed class BinaryStreamReader
    {
        private Stream stream;

        private byte[] buffer;

        public BinaryStreamReader(Stream stream)
        {
            this.stream = stream;
            this.buffer = new byte[4];
        }

        public Stream GetStream()
        {
            return this.stream;
        }

        /// <summary>
        /// Assembles the two bytes low byte first; the short cast keeps the sign, so bytes FF FF
        /// give -1.
        /// </summary>
        public short ReadInt16()
        {
            this.FillBuffer(2);
            return (short)(this.buffer[0] | this.buffer[1] << 8);
        }

        public int ReadInt32()
        {
            this.FillBuffer(4);
            return this.buffer[0] | this.buffer[1] << 8 | this.buffer[2] << 16 | this.buffer[3] << 24;
        }

        private void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        /// <summary>
        /// Loops because Stream.Read may return fewer bytes than asked; a zero-byte read means end
        /// of stream and throws EndOfStreamException rather than returning partial data.
        /// </summary>
        private void FillBuffer(int count)
        {
            int offset = 0;
            if (count == 1)
            {
                int value = this.stream.ReadByte();
                if (value == -1)
                {
                    this.ThrowEndOfStream();
                }
                this.buffer[0] = (byte)value;
                return;
            }
            while (true)
            {
                int read = this.stream.Read(this.buffer, offset, count - offset);
                if (read == 0)
                {
                    this.ThrowEndOfStream();
                }
                offset += read;
                if (offset >= count)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Clears the fields before closing, so the reader cannot be used after this call.
        /// </summary>
        public void Close()
        {
            Stream current = this.stream;
            this.stream = null;
            if (current != null)
            {
                current.Close();
            }
            this.buffer = null;
        }

        /// <summary>
        /// Unlike FillBuffer, it stops quietly at end of stream and returns a shorter, trimmed
        /// array; a negative count throws ArgumentOutOfRangeException.
        /// </summary>
        public byte[] ReadBytes(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            byte[] array = new byte[count];
            int total = 0;
            do
            {
                int read = this.stream.Read(array, total, count);
                if (read == 0)
                {
                    break;
                }
                total += read;
                count -= read;
            }
            while (count > 0);
            if (total != array.Length)
            {
                byte[] trimmed = new byte[total];
                Buffer.BlockCopy(array, 0, trimmed, 0, total);
                array = trimmed;
            }
            return array;
        }
    }

    /// <summary>
    /// Holds the texts already resolved, and also serves as the lock object for every GetString
    /// call.
    /// </summary>
    private static StringPool.IntStringMap cache;

    /// <summary>
    /// Null until the first lookup opens the resource, and null again once the cache reaches its
    /// size threshold; the next uncached lookup then reopens it.
    /// </summary>
    private static StringPool.BinaryStreamReader reader;

    /// <summary>
    /// When the resource header gives a non-zero length, this single key is used for every entry
    /// and keyLength stays unused.
    /// </summary>
    private static byte[] sharedKey;

    /// <summary>
    /// The per-entry key length used when there is no shared key; -1 means each entry stores its
    /// own length before its key bytes.
    /// </summary>
    private static short keyLength;

    /// <summary>
    /// A running value adjusted during setup and compared at several points in GetString, where it
    /// picks the decoding branches and can replace the result.
    /// </summary>
    private static int state;

    /// <summary>
    /// Null when the assembly has no public key token, which turns off the token mixing step for
    /// the non-null case.
    /// </summary>
    private static byte[] publicKeyToken;

    /// <summary>
    /// The key computed when the resource is opened, reused for position, header and key-byte
    /// decoding on later calls.
    /// </summary>
    private static int baseKey;

    /// <summary>
    /// Filled by the static constructor and consumed, then zeroed, when the resource is first
    /// opened.
    /// </summary>
    private static int callerHash;

    private static StringPool.CallerFlags callerFlags;

    /// <summary>
    /// Looks at the frame that triggered type initialization, classifies its declaring type into
    /// one of four cases, and folds a case-specific value into callerHash and callerFlags.
    /// NoInlining keeps this method as its own frame, so skipping one frame reaches the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static StringPool()
    {
        int offset = -1553163721;
        int bias = 166480605 - offset;
        StringPool.cache = new StringPool.IntStringMap((offset ^ -988599917) - bias);
        int frameIndex = 1;
        // StackTrace(1, false) skips this constructor's own frame without reading file
        // information, so frame 0 after the decrement belongs to the caller.
        StackTrace stackTrace = new StackTrace(frameIndex, false);
        frameIndex--;
        StackFrame frame = stackTrace.GetFrame(frameIndex);
        int hash = ~-~-(-~~-(-~~(1802316446 + offset ^ bias))) ^ ~-~-~-(-~~-~((-257308535 ^ offset) - bias));
        MethodBase methodBase = (frame == null) ? null : frame.GetMethod();
        if (frame != null)
        {
            hash ^= -~-~~-(-~~-~(707979665 - offset + bias));
        }
        Type declaringType = (methodBase == null) ? null : methodBase.DeclaringType;
        if (declaringType == typeof(RuntimeMethodHandle))
        {
            hash ^= (-988599882 ^ offset ^ bias) + frameIndex;
            StringPool.callerFlags |= StringPool.CallerFlags.ReflectionCall;
        }
        else if (declaringType == null)
        {
            hash ^= ~-~-(-~-~~-~(-166517653 + offset + bias));
            StringPool.callerFlags = (StringPool.CallerFlags.NoCaller | StringPool.callerFlags);
        }
        else if (declaringType.Assembly != typeof(StringPool).Assembly)
        {
            StringPool.callerFlags |= StringPool.CallerFlags.ForeignAssembly;
            hash ^= (851884472 ^ offset) - bias;
        }
        else
        {
            StringPool.callerFlags |= StringPool.CallerFlags.OwnAssembly;
            hash ^= ~-(-~-~~-~-~(offset + -166496123 ^ bias)) - frameIndex;
        }
        StringPool.callerHash += hash;
    }

    /// <summary>
    /// Expands a byte stream with literals and back-references, starting at offset in source, until
    /// target is full. A flag byte comes before each group of eight items, and each bit chooses
    /// literal (0) or reference (1), lowest bit first.
    /// </summary>
    private static void Decompress(byte[] source, int offset, byte[] target)
    {
        int written = 0;
        int flags = 0;
        int mask = 128;
        int length = target.Length;
        while (written < length)
        {
            // mask starts at 128, so the first shift gives 256 and a flag byte is read before the
            // first item.
            if ((mask <<= 1) == 256)
            {
                mask = 1;
                flags = source[offset++];
            }
            if ((flags & mask) != 0)
            {
                // A reference is two bytes: the top six bits of the first give the length minus 3
                // (3 to 66), and the low ten bits of the big-endian pair give the distance back (0
                // to 1023). For example, bytes 0C 02 give length (12 >> 2) + 3 = 6 and distance
                // 3074 & 1023 = 2.
                int count = (source[offset] >> 2) + 3;
                int distance = (source[offset] << 8 | source[offset + 1]) & 1023;
                offset += 2;
                int from = written - distance;
                // A distance reaching before the start of target ends decoding early and leaves
                // the rest of target zero.
                if (from < 0)
                {
                    break;
                }
                // The copy goes byte by byte, so a distance shorter than the length repeats recent
                // output; with distance 2 and length 6, the last two bytes are written three
                // times.
                while (--count >= 0 && written < length)
                {
                    target[written++] = target[from++];
                }
            }
            else
            {
                target[written++] = source[offset++];
            }
        }
    }

    /// <summary>
    /// Resolves an id to its text, using the cache first. The whole call holds a lock on the cache,
    /// because the reader's stream position and the static key fields are shared between calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetString(int id)
    {
        int seed = 166085331;
        int mix = 1518712899 - seed;
        Monitor.Enter(StringPool.cache);
        try
        {
            string text;
            int key;
            int position;
            int header;
            byte[] scrambleKey;
            // Loops because an entry may be a redirect to another id; each pass checks the cache
            // for the current id before reading the resource again.
            while (true)
            {
                text = StringPool.cache.Get(id);
                if (text != null)
                {
                    return text;
                }
                if (StringPool.reader == null)
                {
                    // On the first lookup, or after the reader was closed, this branch opens the
                    // resource, reads its key header, and derives baseKey.
                    Assembly executingAssembly = Assembly.GetExecutingAssembly();
                    StringPool.state |= 1499571489 ^ seed ^ mix;
                    StringBuilder stringBuilder = new StringBuilder();
                    int charCode = -649597591 - seed + mix;
                    stringBuilder.Append((char)(charCode >> 16)).Append((char)charCode);
                    charCode = seed + 1722749608 ^ mix;
                    stringBuilder.Append((char)charCode).Append((char)(charCode >> 16));
                    charCode = 2056181830 - seed - mix;
                    stringBuilder.Append((char)charCode).Append((char)(charCode >> 16));
                    charCode = (-963778490 ^ seed) + mix;
                    stringBuilder.Append((char)(charCode >> 16)).Append((char)charCode);
                    charCode = 1518721094 - seed - mix;
                    stringBuilder.Append((char)charCode);
                    // The resource name is assembled from character codes at run time; if no such
                    // resource exists, the decimal id is returned, so id -5 yields "-5".
                    Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(stringBuilder.ToString());
                    if (manifestResourceStream == null) return id.ToString();
                    int frameIndex = 1;
                    // Inspects the calling frame as the static constructor does; a missing frame
                    // or a RuntimeMethodHandle declaring type changes the value that state ends up
                    // with.
                    StackTrace stackTrace = new StackTrace(frameIndex, false);
                    StringPool.state ^= 1186539875 + seed ^ mix | frameIndex;
                    frameIndex--;
                    StackFrame frame = stackTrace.GetFrame(frameIndex);
                    MethodBase methodBase = (frame == null) ? null : frame.GetMethod();
                    StringPool.state ^= frameIndex + (1518713027 - seed - mix);
                    Type declaringType = (methodBase == null) ? null : methodBase.DeclaringType;
                    if (frame == null)
                    {
                        StringPool.state ^= seed ^ 1501196048 ^ mix;
                    }
                    bool unusualCaller = declaringType == typeof(RuntimeMethodHandle);
                    StringPool.state ^= 1518713059 - seed - mix;
                    if (!unusualCaller)
                    {
                        unusualCaller = declaringType == null;
                        if (unusualCaller)
                        {
                            StringPool.state ^= 1186327312 + seed ^ mix;
                        }
                    }
                    // stackTrace was just created and is never null, so this condition holds
                    // exactly when an unusual caller was detected.
                    if (unusualCaller == (stackTrace != null))
                    {
                        StringPool.state = 32 ^ StringPool.state;
                    }
                    StringPool.state ^= (seed ^ -1501109979) + mix | 1 + frameIndex;
                    StringPool.reader = new StringPool.BinaryStreamReader(manifestResourceStream);
                    // A non-zero first length means one shared key follows; zero means a second
                    // Int16 gives the per-entry key length instead.
                    short sharedKeyLength = (short)(StringPool.reader.ReadInt16() ^ (short)(-~~-(-~-~~(1518710339 - seed ^ mix))));
                    if (sharedKeyLength == 0)
                    {
                        StringPool.keyLength = (short)(StringPool.reader.ReadInt16() ^ (short)(-~~-~-~-(-~~((seed ^ 1501151721) - mix))));
                    }
                    else
                    {
                        StringPool.sharedKey = StringPool.reader.ReadBytes(sharedKeyLength);
                    }
                    AssemblyName assemblyName;
                    try
                    {
                        // GetName can throw in some hosting setups, so the fallback builds the
                        // name by parsing FullName.
                        assemblyName = executingAssembly.GetName();
                    }
                    catch
                    {
                        assemblyName = new AssemblyName(executingAssembly.FullName);
                    }
                    StringPool.publicKeyToken = assemblyName.GetPublicKeyToken();
                    // An empty token is treated as no token, so the check before the token mixing
                    // step sees null.
                    if (StringPool.publicKeyToken != null && StringPool.publicKeyToken.Length == 0)
                    {
                        StringPool.publicKeyToken = null;
                    }
                    // The key combines the caller value from the static constructor, the low 32
                    // bits of the value from bz.abz(), and fixed constants. Zeroing callerHash
                    // means a later reopen starts from zero.
                    key = StringPool.callerHash;
                    StringPool.callerHash = 0;
                    long stamp = bz.abz();
                    key ^= (int)(uint)stamp;
                    key ^= 1388168787 + seed ^ mix;
                    key ^= ~-~-(-~~-~((seed ^ -662348465) - mix));
                    StringPool.state = StringPool.state & (1766247637 - seed ^ mix) ^ (1501154599 ^ seed) - mix;
                    StringPool.baseKey = key;
                    // If callerFlags lacks the tested bits, state is set to a fixed value, which
                    // changes the later state comparisons.
                    if (((int)StringPool.callerFlags & -~-~-~~-~(-1186542252 - seed | mix)) == 0)
                    {
                        StringPool.state = (-1501072231 ^ seed) + mix;
                    }
                }
                else
                {
                    key = StringPool.baseKey;
                }
                // A particular state value makes the call return a fixed three-character string
                // without reading the resource.
                if (StringPool.state == 1518756861 - seed - mix)
                {
                    char[] array = new char[3];
                    array[0] = (char)((seed ^ -1501116357) + mix);
                    array[1] = '0';
                    array[2] = (char)(1518712987 - seed - mix);
                    return new string(array);
                }
                // Each entry's offset depends on both the id and the key, so the same id maps to a
                // different position if the key differs.
                position = id ^ (seed + -935603069 ^ mix) ^ key;
                position ^= 1595313859 - seed - mix;
                StringPool.reader.GetStream().Position = position;
                if (StringPool.sharedKey != null)
                {
                    scrambleKey = StringPool.sharedKey;
                }
                else
                {
                    short keySize;
                    // The per-entry length is XOR-masked with the entry position; a length of 0
                    // means the entry has no key bytes.
                    if (StringPool.keyLength == -1)
                    {
                        keySize = (short)(StringPool.reader.ReadInt16() ^ seed + -1518710296 + mix ^ position);
                    }
                    else
                    {
                        keySize = StringPool.keyLength;
                    }
                    if (keySize == 0)
                    {
                        scrambleKey = null;
                    }
                    else
                    {
                        scrambleKey = StringPool.reader.ReadBytes(keySize);
                        for (int j = 0; j != scrambleKey.Length; j++)
                        {
                            // Each key byte is XORed with one byte of baseKey, cycling from the
                            // lowest byte up; for j = 5, (5 & 3) << 3 = 8, so the second-lowest
                            // byte is used.
                            scrambleKey[j] ^= (byte)(StringPool.baseKey >> ((j & 3) << 3));
                        }
                    }
                }
                header = StringPool.reader.ReadInt32() ^ position ^ ~-~-(-~-~~-~((-2195805 ^ seed) - mix)) ^ key;
                // A header equal to this marker means the entry is a redirect rather than text;
                // any other value carries flags and the payload length.
                if (header != (-1186542239 - seed | mix))
                {
                    break;
                }
                byte[] redirect = StringPool.reader.ReadBytes(4);
                id = (2195805 ^ seed) + mix ^ key;
                // The redirect bytes form the new id with byte 2 in bits 0-7, byte 0 in bits 8-15,
                // byte 3 in bits 16-23 and byte 1 in bits 24-31, then it is XORed with the negated
                // key-derived value.
                id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
            }
            // Three header bits mark one-byte characters, no caching, and compression; after
            // masking them off, the header is the payload length in bytes.
            bool isAnsi = (header & -2034683235 + seed - mix) != 0;
            bool noCache = (header & (seed ^ -646367325) - mix) != 0;
            bool isCompressed = (header & (2055583811 - seed ^ mix)) != 0;
            header &= 1766247778 - seed ^ mix;
            byte[] data = ByteScrambler.Unscramble(scrambleKey, StringPool.reader.ReadBytes(header));
            // When this branch runs, byte k is XORed with token byte k & 7 rotated left by three
            // bits; token byte 0x81 becomes (0x08 | 0x04) = 0x0C.
            if ((StringPool.publicKeyToken != null) != (StringPool.state != (seed ^ -1499508283) + mix))
            {
                for (int k = 0; k < header; k++)
                {
                    byte tokenByte = StringPool.publicKeyToken[7 & k];
                    tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
                    data[k] = (byte)(data[k] ^ tokenByte);
                }
            }
            int check = StringPool.state - 12;
            byte[] bytes;
            int size;
            if (!isCompressed)
            {
                size = header;
                bytes = data;
            }
            else
            {
                // A compressed payload begins with its expanded size, with byte 2 in bits 0-7,
                // byte 3 in bits 8-15, byte 0 in bits 16-23 and byte 1 in bits 24-31; the packed
                // data starts after these four bytes.
                size = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
                bytes = new byte[size];
                StringPool.Decompress(data, 4, bytes);
            }
            // One-byte entries widen each byte to the char with the same code; otherwise the bytes
            // are read as UTF-16 little-endian, two bytes per char.
            if (isAnsi && check == 1188150039 + seed - mix)
            {
                char[] chars = new char[size];
                for (int l = 0; l < size; l++)
                {
                    chars[l] = (char)bytes[l];
                }
                text = new string(chars);
            }
            else
            {
                text = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            }
            check += (seed ^ 1501116380 ^ mix) + (3 & check) << 5;
            // If check does not reach the expected value, the decoded text is replaced by a number
            // built from header, id and check, formatted with a one-character format specifier.
            if (check != 1188154167 + seed - mix)
            {
                int number = header + id ^ (seed ^ 1501003227 ^ mix) ^ check & 1518714192 - seed - mix;
                StringBuilder formatBuilder = new StringBuilder();
                int formatChar = 1186542165 + seed ^ mix;
                formatBuilder.Append((char)(byte)formatChar);
                text = number.ToString(formatBuilder.ToString());
            }
            // Entries flagged as not cached are read from the resource on every call. Cached text
            // is interned and stored under the id in effect after any redirects.
            if (!noCache)
            {
                text = string.Intern(text);
                StringPool.cache.Set(id, text);
                // Once the cache holds a fixed number of entries, the reader and key material are
                // dropped; any id not yet cached then goes back through the opening branch.
                if (StringPool.cache.GetCount() == (seed ^ 1501117117) - mix)
                {
                    StringPool.reader.Close();
                    StringPool.reader = null;
                    StringPool.publicKeyToken = null;
                    StringPool.sharedKey = null;
                }
            }
            return text;
        }
        finally
        {
            // The lock is released even when a read throws, for example EndOfStreamException from
            // a short resource.
            Monitor.Exit(StringPool.cache);
        }
    }
}
