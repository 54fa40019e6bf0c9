/*
 * Attaches multi-line descriptions from a UTF-8 text file to matching entries of a CANopen object
 * array. A line whose first four characters parse as hex and whose fifth character is ':' is a
 * header. The lines after a header are buffered until the next header or the end of the file. Each
 * buffered block is then flushed into the Description of every object whose Index matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VelbeFen.CanPlugin;

namespace CANopenCommander
{
    class CanObjectDescriptionReader
    {

        /// <summary>
        /// The array elements are changed in place, and an existing Description is overwritten only
        /// where a qualifying block exists.
        /// </summary>
        public static void ReadDescriptions(ref CanOpenObject[] objects, string fileName)
        {
            using (var Reader = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read), Encoding.UTF8)) {
                string line;
                List<string> currDescription = new List<string>();
                int currObjectIndex = 0;
                int parsedIndex = 0;
                while ((line = Reader.ReadLine()) != null) { 
                    bool isObjectIndex = false;
                    if (line.Length >= 5) {
                        if (line[4] == ':') {
                            try {
                                // For example, "1000:" parses to 0x1000 = 4096. A non-hex prefix
                                // throws, is caught, and the line is then buffered as ordinary
                                // text.
                                parsedIndex = Convert.ToInt32(line.Substring(0, 4), 16);
                                isObjectIndex = true;
                            } catch (Exception) {
                                isObjectIndex = false;
                            }
                        }
                    }
                    if (isObjectIndex) {
                        if (currDescription.Count > 0) {
                            if (currDescription.Count > 3) {
                                // Blocks of three lines or fewer are dropped. Longer blocks lose
                                // their first three lines, and a blank fourth line means no
                                // description is set.
                                currDescription.RemoveRange(0, 3);
                                if (currDescription[0] != "") {
                                    string output = "";
                                    foreach (var l in currDescription) {
                                        output += l;
                                        output += Environment.NewLine;
                                    }
                                    for (int i = 0; i < objects.Length; ++i) {
                                        if (objects[i].Index == currObjectIndex) {
                                            objects[i].Description = output;
                                        }
                                    }
                                }                                
                            }
                            currDescription.Clear();
                        }
                    } else {
                        // The index comes from the most recent header, so any text before the
                        // first header is filed under index 0.
                        currObjectIndex = parsedIndex;
                        currDescription.Add(line);
                    }
                }
                // The last block has no header after it, so it is flushed here with the same
                // rules.
                if (currDescription.Count > 3) {
                    currDescription.RemoveRange(0, 3);
                    if (currDescription[0] != "") {
                        string output = "";
                        foreach (var l in currDescription) {
                            output += l;
                            output += Environment.NewLine;
                        }
                        for (int i = 0; i < objects.Length; ++i) {
                            if (objects[i].Index == currObjectIndex) {
                                objects[i].Description = output;
                            }
                        }
                    }
                }
            }
        }
    }
}
