/*
 * Normalizes WinForms input: a combo box whose text matches none of its items falls back to its
 * first item, and text boxes are cut down to digits or to a signed decimal with a comma, capped at
 * a given length.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

class MyWorkVsElements
{
    internal void ComboBoxAll_TextChanged(Object sender)
    {
        ComboBox cb = (ComboBox)sender;
        bool IsValue = false;

        cb.BackColor = Color.Yellow;

        if (cb.Text != "")
        {
            // Items must be strings, and matching is exact and case-sensitive.
            foreach (string s in cb.Items)
            {
                if (cb.Text.Equals(s))
                {
                    IsValue = true;
                }
            }
            if (IsValue == false)
            {
                // Going to -1 first makes setting 0 a real change, so the text reverts to the
                // first item even if it was already selected.
                if(cb.SelectedIndex == 0)
                {
                    cb.SelectedIndex = -1;
                }
                if (cb.Items.Count != 0)
                {
                    cb.SelectedIndex = 0;
                }
            }
        }
    }

    internal String OnlyDigitsLength(String strIn, int len)
    {
        String result;
        char b;

        result = "";

        for (int i=0; i < strIn.Length; i++)
        {
            b = strIn[i];
            // Character codes 48–57 are '0'–'9', so "a1b23c4" with len 3 gives "123".
            if ((b >= 48) && (b <= 57))
            {
                result += strIn[i];
            }
        }

        if ((result != "") && (result.Length > len))
        {
            result = result.Substring(0,len);
        }

        return result;
    }

    internal String OnlyFloatLength(String strIn, int len)
    {
        String result;
        char b;
        byte flag;

        result = "";
        flag = 0;

        for (int i = 0; i < strIn.Length; i++)
        {
            // A minus survives only at index 0. It then fails both tests below, so it is not added
            // twice.
            if ((i == 0) && (strIn[i] == '-'))
            {
                result += strIn[i];
            }
            
            b = strIn[i];
            if ((b >= 48) && (b <= 57))
            {
                result += strIn[i];
            }
            else
            {
                // Only the first '.' or ',' is kept, and it is written as ','. For example,
                // "-1.2.3" becomes "-1,23".
                if ((strIn[i].Equals(',')) || (strIn[i].Equals('.')))
                {
                    if (flag == 0)
                    {
                        result += ',';
                    }
                    flag = 1;
                }
            }
        }

        if ((result != "") && (result.Length > len))
        {
            result = result.Substring(0, len);
        }

        return result;
    }

    internal void OnlyFloatLength(Object sender, int len)
    {
        TextBox tb;
        tb = sender as TextBox;

        tb.BackColor = Color.Yellow;

        int position;
        int length;

        position = tb.SelectionStart;
        length = tb.Text.Length;
        tb.Text = OnlyFloatLength(tb.Text, len);

        // Equal length means nothing was dropped, so the caret stays where it was. Otherwise the
        // caret moves back one place over the removed character and is clamped to the end, so
        // "12a3" with the caret at 3 becomes "123" with the caret at 2.
        if (tb.Text.Length == length)
        {
            //Нажата клавиша, соответствующая заданному формату
            tb.SelectionStart = position;
        }
        else
        {
            //Нажата клавиша НЕ соответствующая заданному формату
            position--;
            if ((position >= 0) && (position < tb.Text.Length))
            {
                tb.SelectionStart = position;
            }
            else
            {
                tb.SelectionStart = tb.Text.Length;
            }
        }

    }
}
