/*
 * Reads mapsource.txt from the executable's folder, trims each line, drops duplicates, sorts what
 * is left and writes it to maptarget.txt in the same folder. It then waits for console input
 * before exiting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace AppceleratorLayoutPropertiesMapper
{
    static class Module1
    {

        [STAThread]
        public static void Main()
        {

            // Both paths come from the executable's folder, not the working directory, so starting
            // the program from elsewhere still finds the files.
            string basePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string mapsource = basePath + "\\mapsource.txt";
            string maptarget = basePath + "\\maptarget.txt";

            Console.WriteLine("--- Hi There... ---");
            Console.WriteLine("Source: " + mapsource);
            Console.WriteLine("Output: " + maptarget);

            if (!File.Exists(mapsource))
            {
                Console.WriteLine("ups... source doesnt exist");
            }
            else
            {
                FileStream fi = File.OpenRead(mapsource);

                List<string> old = new List<string>();

                using (StreamReader sr = new StreamReader(fi, System.Text.Encoding.UTF8))
                {
                    // Splits on Windows, Unix and old Mac line ends alike; Trim runs before
                    // Distinct, so otherwise-equal lines collapse. A trailing newline yields an
                    // empty entry that survives as one blank line.
                    old = sr.ReadToEnd().Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).Select(s => s.Trim()).ToList();
                }

                fi.Close();

                Console.WriteLine("Found {0} items... Trying to distinct them", old.Count);

                // Example: lines "b", " a", "b" and a trailing blank become "", "a", "b", so the
                // blank line sorts to the top of the output.
                string[] o = old.Distinct().OrderBy(i => i).ToArray();

                Console.WriteLine("New length... {0}", o.Count());

                // The delete is needed because OpenWrite does not truncate, so a longer old file
                // would otherwise keep its trailing bytes.
                if (File.Exists(maptarget)) File.Delete(maptarget);

                FileStream fi2 = File.OpenWrite(maptarget);

                using (StreamWriter sw = new StreamWriter(fi2, System.Text.Encoding.UTF8))
                {

                    foreach (string os in o)
                    {
                        sw.WriteLine(os.Trim());
                    }

                    sw.Flush();

                }


                fi2.Close();

                Console.WriteLine("Successfully saved to: " + maptarget);
            }



            // Keeps the console window open until input arrives.
            Console.Read();

        }

    }
}
