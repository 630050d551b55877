/*
 * Fills filter list 0 from the arguments after the first, shows an open dialog using it, and
 * prints the filter and the chosen path.
 */
using System;
using System.Windows.Forms;

public static class Program
{
    // Example.exe AllSupported "label|pattern" ...
    [STAThread]
    public static void Main(string[] Args)
    {
        Filters.AddFilterList();
        // Starts at 1 because Args[0] holds the number passed to CreateFilterString.
        for (int a = 1; a < Args.Length; a++)
        {
            Filters.GetFilterList(0).Add(Args[a]);
        }
        OpenFileDialog Dialog = new OpenFileDialog();
        Dialog.Filter = Filters.CreateFilterString(0, int.Parse(Args[0]));
        Console.WriteLine(Dialog.Filter);
        if (Dialog.ShowDialog() == DialogResult.OK)
        {
            Console.WriteLine(Dialog.FileName);
        }
    }
}
