/*
 * Reads and writes single key=value entries in an INI text file by loading all of its lines into a
 * list. Both public methods use FindKey, which finds the key's line within the first matching
 * section and reports where a new key could be inserted. Each write rewrites the whole file and
 * leaves every other line unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Password_Generator
{
    /// <summary>
    /// INI文件读写，规则同 GetPrivateProfileString / WritePrivateProfileString
    /// </summary>
    public class OperateIniFile {
        /// <summary>
        /// 读取 [Section] 下 Key 的值；文件、节或键不存在时返回 NoText
        /// </summary>
        public string ReadIniData(string Section, string Key, string NoText, string iniFilePath) {
            if (!File.Exists(iniFilePath)) {
                return NoText;
            }
            List<string> lines = new List<string>(File.ReadAllLines(iniFilePath));
            int sectionEnd;
            int i = FindKey(lines, Section, Key, out sectionEnd);
            if (i < 0) {
                return NoText;
            }
            // The value is everything after the first '=', trimmed, so "a = b=c" gives "b=c".
            return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入 [Section] 下 Key 的值；没有文件、节或键时新建，有则替换该值，其他行不变
        /// </summary>
        public bool WriteIniData(string Section, string Key, string Value, string iniFilePath) {
            List<string> lines = new List<string>();
            if (File.Exists(iniFilePath)) {
                lines.AddRange(File.ReadAllLines(iniFilePath));
            }
            int sectionEnd;
            int i = FindKey(lines, Section, Key, out sectionEnd);
            if (i >= 0) {
                lines[i] = Key + "=" + Value;
            }else if (sectionEnd >= 0) {
                // Inserting at sectionEnd places the key after the section's last non-blank line,
                // ahead of any blank lines that separate it from the next section.
                lines.Insert(sectionEnd, Key + "=" + Value);
            }else {
                // No matching section exists, so a new one is appended at the end of the file.
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            File.WriteAllLines(iniFilePath, lines.ToArray());
            return true;
        }

        //返回键所在行，没有时为-1；sectionEnd 为节内最后一个非空行之后的位置，没有该节时为-1
        private static int FindKey(List<string> lines, string Section, string Key, out int sectionEnd) {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++) {
                string t = lines[i].Trim();
                if (t.StartsWith("[") && t.EndsWith("]")) {
                    if (inSection) {
                        // Only the first section with a matching name is searched. Reaching the
                        // next header ends the scan.
                        break;
                    }
                    inSection = string.Equals(t.Substring(1, t.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) {
                        sectionEnd = i + 1;
                    }
                }else if (inSection && t != "") {
                    sectionEnd = i + 1;
                    int eq = t.IndexOf('=');
                    // eq > 0 skips lines that have no '=' or that start with one. Key names are
                    // trimmed and compared case-insensitively.
                    if (eq > 0 && string.Equals(t.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase)) {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
