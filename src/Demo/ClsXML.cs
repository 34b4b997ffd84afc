using System;

namespace Demo
{
    public static class ClsXML
    {
        /// <summary>
        /// Returns the text between the first "&lt;Tag&gt;" and the first "&lt;/Tag&gt;", or "" if
        /// either is missing; e.g. "&lt;a&gt;&lt;b&gt;x&lt;/b&gt;&lt;/a&gt;" with "b" has content
        /// start 6, end tag at 7, giving "x".
        /// </summary>
        public static string GetSubTree(string SrcData, string SubTreeTag)
        {
            string beginTag = "<" + SubTreeTag + ">";
            string endTag = "</" + SubTreeTag + ">";
            // read begin tag
            int offset = SrcData.IndexOf(beginTag);
            if (offset < 0)
            {
                return "";
            }
            offset = offset + beginTag.Length;
            // read end tag
            int endOffset = SrcData.IndexOf(endTag);
            if (endOffset > 0)
            {
                if (endOffset > offset)
                {
                    return SrcData.Substring(offset, endOffset - offset);
                }
            }
            return "";
        }

        /// <summary>
        /// Finds TagName as plain text, moves to the next "&lt;", then gathers characters up to the
        /// next "&lt;" or "&gt;", trimmed; e.g. "id=&lt; 42 &gt;" with "id" gives "42".
        /// </summary>
        public static string GetTagValue(string SrcData, string TagName)
        {
            string readByte;
            int offset;
            string retStr = "";
            // read tag
            offset = SrcData.IndexOf(TagName);
            if (offset < 0)
            {
                return "";
            }
            readByte = SrcData.Substring(offset, 1);
            while (readByte != "<")
            {
                offset = offset + 1;
                readByte = SrcData.Substring(offset, 1);
            }
            offset = offset + 1;
            readByte = SrcData.Substring(offset, 1);
            while ((readByte != "<") && (readByte != ">"))
            {
                retStr = retStr + readByte;
                offset = offset + 1;
                // A value that runs to the end of SrcData stops here instead of reading past the
                // last character.
                if (offset >= SrcData.Length)
                {
                    break;
                }
                readByte = SrcData.Substring(offset, 1);
            }
            return retStr.Trim();
        }  
    
    }
}
