/*
 * Reads INI text from a stream into an ordered list of sections and writes it back out. Blank
 * lines and lines starting with ";" (after trimming) are skipped. A "[" line opens a section, a
 * line without "=" becomes an unqualified value of the current section, and any other line is
 * split into a key and a value. Because keys are added rather than set, a repeated key keeps all
 * of its values, and WriteTo emits one "key = value" line for each of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WellaNor.Common.Sysprep
{
    public class IniFile
    {
        public IniFile()
        {
            Sections = new List<IniSection>();
        }

        public List<IniSection> Sections { get; private set; }

        public void Parse(Stream stream)
        {
            // The reader is not disposed, so the caller's stream stays open after parsing.
            var sr = new StreamReader(stream);

            var lineNumber = 0;

            while (!sr.EndOfStream)
            {
                var oneLine = sr.ReadLine();

                lineNumber++;

                // A line made only of spaces passes this check and reaches the unqualified-value
                // branch, where it is stored as an empty string.
                if (!String.IsNullOrEmpty(oneLine) && !oneLine.Trim().StartsWith(";"))
                {
                    // Only an unindented "[" opens a section; an indented header falls through to
                    // the branches below.
                    if (oneLine.StartsWith("["))
                    {
                        if (!oneLine.EndsWith("]"))
                        {
                            var error = String.Format(Messages.ErrorExpectedRightBracketTemplate, lineNumber);
                            throw new ArgumentException(error);
                        }

                        // Every bracket in the line is removed, not just the outer pair.
                        var name = oneLine.Replace("[", String.Empty).Replace("]", String.Empty).Trim();

                        // Section names are compared ignoring case, so "[UserData]" followed by
                        // "[userdata]" throws.
                        if (Sections.Any(x => String.Compare(x.Name, name, true) == 0))
                        {
                            var error = String.Format(Messages.ErrorDuplicateSectionNameTemplate, name,
                                lineNumber);
                            throw new ArgumentException(error);
                        }

                        Sections.Add(new IniSection(name));
                    }
                    else if (!oneLine.Contains("="))
                    {
                        // Before any section header, Last() throws InvalidOperationException
                        // because the list is empty.
                        Sections.Last().UnqualifiedValues.Add(oneLine.Trim());
                    }
                    else
                    {
                        // The split happens at the first "=" only, so "a=b=c" gives the name "a"
                        // and the value "b=c".
                        var nameValue = oneLine.Split(new[] { "=" }, 2, StringSplitOptions.None);

                        // A pair with nothing before or after "=", for example "Key=", is rejected
                        // with the line number.
                        if (nameValue.Length != 2 ||
                            String.IsNullOrEmpty(nameValue[0]) ||
                            String.IsNullOrEmpty(nameValue[1]))
                        {
                            var error = String.Format(Messages.ErrorInvalidNameValuePairTemplate, lineNumber);
                            throw new ArgumentException(error);
                        }

                        // NOTE: We allow registry keys to have multiple values here
                        Sections.Last().Collection.Add(nameValue[0].Trim(), nameValue[1].Trim());
                    }
                }
            }
        }

        public void WriteTo(Stream stream)
        {
            // The writer is flushed at the end but not disposed, so the stream stays open for the
            // caller.
            var sw = new StreamWriter(stream);

            foreach (var section in Sections)
            {
                sw.WriteLine("[{0}]", section.Name);

                foreach (var value in section.UnqualifiedValues)
                {
                    sw.WriteLine("{0}", value);
                }

                for (var i = 0; i < section.Collection.Count; i++)
                {
                    var key = section.Collection.GetKey(i);

                    foreach (var value in section.Collection.GetValues(i))
                    {
                        sw.WriteLine("    {0} = {1}", key, value);
                    }
                }
            }

            sw.Flush();
        }
    }
}
