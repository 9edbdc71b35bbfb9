using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GarriNor.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: private handlers are called by name, and the
    /// modal windows they open are answered from a timer on the same thread.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                Type type = target.GetType();
                while (type.GetMethod(method, Any) == null)
                {
                    type = type.BaseType;
                }
                return type.GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target.GetType();
            while (type.GetField(field, Any) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(field, Any).GetValue(target);
        }

        /// <summary>
        /// Runs action; each message box it opens is read into the returned list and answered with
        /// answer. Each other modal window is handed to onWindow, from the window's own message
        /// loop so that onWindow may open more windows, again on later ticks until it returns
        /// true; with no onWindow it is closed.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> onWindow = null, DialogResult answer = DialogResult.No)
        {
            List<string> messages = new List<string>();
            HashSet<Form> handed = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top == null || handed.Contains(top))
                {
                    return;
                }
                if (top.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(top, "msgbox_text"));
                    top.DialogResult = answer;
                    return;
                }
                handed.Add(top);
                top.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        if (onWindow != null && !onWindow(top))
                        {
                            handed.Remove(top);
                            return;
                        }
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    if (top.Visible)
                    {
                        top.Close();
                    }
                });
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return messages;
        }

        /// <summary>Types a file name into an open file dialog and presses its Open/Save button.</summary>
        public static bool ChooseFile(FileDialog dialog, string path)
        {
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Get<Button>(dialog, "openSaveButton").PerformClick();
            return true;
        }

        /// <summary>Dark pixels (text, lines) inside r, inset by 4 pixels to leave out the grid.</summary>
        public static int DarkPixels(Bitmap bitmap, RectangleF r)
        {
            return Count(bitmap, r, c => c.R + c.G + c.B < 600);
        }

        public static int Count(Bitmap bitmap, RectangleF r, Func<Color, bool> test)
        {
            int count = 0;
            for (int x = (int)r.Left + 4; x < (int)r.Right - 4; x++)
            {
                for (int y = (int)r.Top + 4; y < (int)r.Bottom - 4; y++)
                {
                    if (test(bitmap.GetPixel(x, y)))
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>Bounds of the card's outer border: the extent of the dark pixels.</summary>
        public static RectangleF CardBounds(Bitmap bitmap)
        {
            return Bounds(bitmap, new RectangleF(0, 0, bitmap.Width, bitmap.Height), c => c.R + c.G + c.B < 200);
        }

        /// <summary>The extent of the pixels inside area that pass test.</summary>
        public static RectangleF Bounds(Bitmap bitmap, RectangleF area, Func<Color, bool> test)
        {
            int left = int.MaxValue, top = int.MaxValue, right = 0, bottom = 0;
            for (int x = (int)area.Left; x < (int)area.Right; x++)
            {
                for (int y = (int)area.Top; y < (int)area.Bottom; y++)
                {
                    if (test(bitmap.GetPixel(x, y)))
                    {
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            return RectangleF.FromLTRB(left, top, right, bottom);
        }

        /// <summary>The cell at row, column of a card with the given number of rows and columns.</summary>
        public static RectangleF Cell(RectangleF card, int rows, int columns, int row, int column)
        {
            float width = card.Width / columns, height = card.Height / rows;
            return new RectangleF(card.X + column * width, card.Y + row * height, width, height);
        }

        /// <summary>A small PNG file of one colour, as a user would pick it.</summary>
        public static string PictureFile(Color colour, int width, int height)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "garrinor-" + colour.Name + width + "x" + height + ".png");
            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(colour);
            g.Dispose();
            bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            bitmap.Dispose();
            return path;
        }
    }
}
