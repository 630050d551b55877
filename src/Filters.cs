/*
 * Keeps a static list of filter lists, one per index, and joins one of them into a file-dialog
 * filter string of pipe-separated pairs. AddFilterList must have created an index before
 * GetFilterList or CreateFilterString use it.
 */
using System;
using System.Windows.Forms;

public abstract class Filters
{
    /// <summary>
    /// Each element is an ArrayList of "Description|pattern" entries, reached by its position.
    /// </summary>
    private static System.Collections.ArrayList FilterList = new System.Collections.ArrayList();

    public Filters()
    {
    }

    // create filter list
    public static void AddFilterList()
    {
        FilterList.Add(new System.Collections.ArrayList());
    }

    // get filter list
    public static System.Collections.ArrayList GetFilterList(int Index)
    {
        return (System.Collections.ArrayList) FilterList[Index];
    }

    public static string CreateFilterString(int Index, int AllSupported)
    {
        string Filter = "";
        string ProductSupported = "";
        int f;
        int p;

        // All Supported
        if (AllSupported != 0)
        {
            Filter = "All Supported Types|";
            for (f = 0; f < ((System.Collections.ArrayList)FilterList[Index]).Count; f++)
            {
                // For "Text|*.txt" this gives "*.txt"; without a pipe, IndexOf returns -1, so i is
                // 0 and the whole entry is used.
                int i = ((System.Collections.ArrayList)FilterList[Index])[f].ToString().IndexOf("|") + 1;
                Filter += ((System.Collections.ArrayList)FilterList[Index])[f].ToString().Substring(i) + ";";
            }
            // Drops the trailing semicolon; on an empty list it drops the heading's pipe instead.
            Filter = Filter.Remove(Filter.Length - 1);
        }

        // Supported to one file per product
        for (p = 0; p < ((System.Collections.ArrayList)FilterList[Index]).Count; p++)
        {
            ProductSupported += "|" + ((System.Collections.ArrayList)FilterList[Index])[p];
        }
        if (AllSupported == 0)
        {
            // Strips the leading pipe; on an empty list the string is empty and Remove throws.
            ProductSupported = ProductSupported.Remove(0,1);
        }

        // All Supported + Supported to one file per product  
        return Filter + ProductSupported;
    }
}
