// Stand-in for the ActiveX OCR control that Form1 hosts, which has no package and does not run
// under Mono. It recognises for real, with only the members Form1 calls; see README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AxOCR
{
    public class AxSpeedOCR : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public OCREngine OCR { get; } = new OCREngine();

        public void BeginInit() { }
        public void EndInit() { }

        public void ReDraw()
        {
            Text = OCR.Result;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (OCR.Picture != null)
                e.Graphics.DrawImageUnscaled(OCR.Picture, 0, 0);
            Rectangle box = new Rectangle(OCR.ROIBoxLeft, OCR.ROIBoxTop, OCR.ROIBoxWidth, OCR.ROIBoxHeight);
            e.Graphics.DrawRectangle(Pens.Red, box);
            e.Graphics.DrawString(Text, Font, Brushes.Red, box.Left, box.Bottom + 2);
        }
    }

    // Fixed threshold, dark characters on light paper, no joining or splitting: the only modes Form1 sets.
    public class OCREngine
    {
        public int MinWidth, MaxWidth, MinHeight, MaxHeight, NeedArea, PixelMode, Threshold, bThreshold,
            UnionChar, DivideChar, MinScore, ToleRate, ROIBoxLeft, ROIBoxTop, ROIBoxWidth, ROIBoxHeight;
        public string PictureFile, ChsFile;
        public Bitmap Picture;
        public string Result;

        public string DoOCR()
        {
            // The library: blocks split by blank lines, the character on the first line, then its rows.
            string[][] glyphs = File.ReadAllText(ChsFile).Replace("\r", "").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(block => block.Trim('\n').Split('\n')).ToArray();
            Picture = new Bitmap(new MemoryStream(File.ReadAllBytes(PictureFile)));
            Rectangle roi = Rectangle.Intersect(new Rectangle(ROIBoxLeft, ROIBoxTop, ROIBoxWidth, ROIBoxHeight), new Rectangle(Point.Empty, Picture.Size));

            // 0 paper, 1 ink, 2 ink already taken; a border of paper around the ROI.
            int[,] ink = new int[roi.Width + 2, roi.Height + 2];
            for (int x = 0; x < roi.Width; x++)
                for (int y = 0; y < roi.Height; y++)
                {
                    Color c = Picture.GetPixel(roi.X + x, roi.Y + y);
                    ink[x + 1, y + 1] = (c.R + c.G + c.B) / 3 < Threshold ? 1 : 0;
                }

            // Characters are 8-connected pieces of ink kept by size and area, found left to right by
            // their first column; each takes the best glyph, scaled to its box, that scores MinScore of 1000.
            Result = "";
            for (int x = 1; x <= roi.Width; x++)
                for (int y = 1; y <= roi.Height; y++)
                {
                    if (ink[x, y] != 1) continue;
                    Rectangle r = new Rectangle(x, y, 1, 1);
                    int area = 0, best = MinScore - 1;
                    Stack<Point> todo = new Stack<Point>();
                    todo.Push(new Point(x, y));
                    ink[x, y] = 2;
                    while (todo.Count > 0)
                    {
                        Point p = todo.Pop();
                        area++;
                        r = Rectangle.Union(r, new Rectangle(p.X, p.Y, 1, 1));
                        for (int n = 0; n < 9; n++)
                        {
                            Point q = new Point(p.X + n % 3 - 1, p.Y + n / 3 - 1);
                            if (ink[q.X, q.Y] == 1)
                            {
                                ink[q.X, q.Y] = 2;
                                todo.Push(q);
                            }
                        }
                    }
                    if (r.Width < MinWidth || r.Width > MaxWidth || r.Height < MinHeight || r.Height > MaxHeight || area < NeedArea)
                        continue;
                    string found = "";
                    double ratio = (double)r.Width / r.Height;
                    foreach (string[] g in glyphs)
                    {
                        int gw = g[1].Length, gh = g.Length - 1, agree = 0;
                        if (Math.Abs((double)gw / gh - ratio) > ratio * ToleRate / 100) continue;
                        for (int i = 0; i < r.Width; i++)
                            for (int j = 0; j < r.Height; j++)
                                if (ink[r.X + i, r.Y + j] > 0 == (g[1 + j * gh / r.Height][i * gw / r.Width] == '#'))
                                    agree++;
                        int score = agree * 1000 / (r.Width * r.Height);
                        if (score > best)
                        {
                            best = score;
                            found = g[0];
                        }
                    }
                    Result += found;
                }
            return Result;
        }
    }
}
