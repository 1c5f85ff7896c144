using System;
using System.Collections.Generic;

namespace CSSEditor
{
    /// <summary>
    /// One kind of element outlining: whether it is on, and the tags it outlines.
    /// </summary>
    public struct outlineType
    {
        public bool active;
        public string[] tags;

        /// <summary>
        /// Reads the tags from an outline menu item's text: "Outline div, span" outlines div and
        /// span, "Outline h1...h6" h1 to h6, and "Outline All Elements" every element.
        /// </summary>
        public outlineType(string menuText)
        {
            active = false;
            List<string> tagList = new List<string>();
            foreach (string name in menuText.Replace("Outline ", "").Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (name == "All Elements")
                {
                    tagList.Add("*");
                }
                else if (name.Contains("..."))
                {
                    // A range such as h1...h6: the letters, then each number from the first to the last.
                    string[] ends = name.Split(new string[] { "..." }, StringSplitOptions.None);
                    string letters = ends[0].TrimEnd("0123456789".ToCharArray());
                    for (int a = int.Parse(ends[0].Substring(letters.Length)); a <= int.Parse(ends[1].Substring(letters.Length)); a++)
                    {
                        tagList.Add(letters + a);
                    }
                }
                else
                {
                    tagList.Add(name);
                }
            }//For each name
            tags = tagList.ToArray();
        }//Constructor
    }//Struct
}
