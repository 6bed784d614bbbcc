/*
 * Prints a DataTable in one of three layouts: a paged list under a heading row, one row per page
 * drawn from caller-supplied tab-separated lines, or a grid of labels. Each static factory fills
 * one group of fields, and OnPrintPage draws labels when labelColumn is set, a list when columns
 * is set, and one row per page otherwise. Every layout takes rows through the shared cursor, which
 * OnBeginPrint resets and which decides HasMorePages. Printing from the preview renders the pages
 * to images with a preview controller, then sends those images to the printer as a second
 * document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    /// <summary>
    /// 帳票の簡易描画。タイトルと見出し行の下に、一覧・1行1ページ・ラベルのいずれかを描きます。
    /// </summary>
    internal class ClsPrintRenderer : PrintDocument
    {
        /// <summary>A4（1/100インチ）</summary>
        internal static readonly PaperSize A4 = new PaperSize("A4", 827, 1169);

        /// <summary>はがき 100x148mm（1/100インチ）</summary>
        internal static readonly PaperSize Postcard = new PaperSize("Postcard", 394, 583);

        /// <summary>
        /// The family is resolved once, when the type is initialized, and all instances share the
        /// fonts built from it.
        /// </summary>
        private static readonly FontFamily Family = Get_FontFamily();
        private static readonly Font TitleFont = new Font(Family, 16, FontStyle.Bold);
        private static readonly Font BodyFont = new Font(Family, 10);
        private static readonly Font LabelFont = new Font(Family, 14);

        private readonly DataTable dt;
        private readonly string title;
        private readonly string heading;

        // 一覧: 列名と見出し
        private string[] columns;
        /// <summary>
        /// Display names for the list columns; a column with no entry prints under its own name.
        /// </summary>
        private IDictionary<string, string> headings;

        // 1行1ページ: 行から本文の行（タブ区切り）を作る
        private Func<DataRow, IEnumerable<string>> pageLines;
        /// <summary>
        /// Each value is the distance from the previous stop, so 60, 60 puts stops at 60 and 120
        /// page units.
        /// </summary>
        private float[] tabStops;

        // ラベル: 列名と升目の数
        private string labelColumn;
        private int labelCols;
        private int labelRows;

        // 次に描く行
        private int cursor;

        private ClsPrintRenderer(DataTable dt, string title, string heading, PaperSize paper, bool landscape)
        {
            this.dt = dt;
            this.title = title;
            this.heading = heading;
            // Labels have no title, so their document gets a fixed name.
            DocumentName = title ?? "ラベル";
            // Mono のプレビューは Landscape を無視して用紙の縦横で描くため、横向きは縦横を入れ替えた用紙にする
            DefaultPageSettings.PaperSize = landscape ? new PaperSize(paper.PaperName, paper.Height, paper.Width) : paper;
            // A margin of 40 hundredths of an inch on every side leaves 747 by 1089 on portrait
            // A4, and 1089 by 747 on the swapped landscape A4.
            DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
        }

        /// <summary>
        /// 一覧：1行に1レコード、列ごとに見出しを付け、ページが埋まれば改ページします。
        /// </summary>
        internal static ClsPrintRenderer List(DataTable dt, string title, string heading,
            IEnumerable<string> columns, IDictionary<string, string> headings)
        {
            // ToArray evaluates the caller's column query once, so every page uses the same column
            // set.
            return new ClsPrintRenderer(dt, title, heading, A4, false)
            {
                columns = columns.ToArray(),
                headings = headings
            };
        }

        /// <summary>
        /// 1レコード1ページ：lines が返す行（タブ区切り）を見出しの下に描きます。
        /// </summary>
        internal static ClsPrintRenderer PerRow(DataTable dt, string title, string heading,
            Func<DataRow, IEnumerable<string>> lines, params float[] tabStops)
        {
            // A PerRow call without tab stops gets an empty params array, and Draw_Page then sets
            // no tab stops.
            return new ClsPrintRenderer(dt, title, heading, A4, false)
            {
                pageLines = lines,
                tabStops = tabStops
            };
        }

        /// <summary>
        /// ラベル：column の値を cols x rows の升目に1枚ずつ描きます。
        /// </summary>
        internal static ClsPrintRenderer Labels(DataTable dt, string column, PaperSize paper, bool landscape,
            int cols, int rows)
        {
            // The label layout draws neither title nor heading, so both are left null.
            return new ClsPrintRenderer(dt, null, null, paper, landscape)
            {
                labelColumn = column,
                labelCols = cols,
                labelRows = rows
            };
        }

        /// <summary>
        /// 印刷プレビューをモーダルで表示します。
        /// </summary>
        internal void ShowPreview()
        {
            using (var dlg = new PrintPreviewDialog())
            {
                dlg.Document = this;
                dlg.WindowState = FormWindowState.Maximized;
                // Mono のプレビューの印刷ボタンは印刷しないので、ここで既定のプリンターに印刷する
                foreach (ToolBar toolBar in dlg.Controls.OfType<ToolBar>())
                {
                    toolBar.ButtonClick += (sender, e) =>
                    {
                        // Only the first button of each toolbar calls Print_Pages; the other
                        // buttons keep their own behaviour.
                        if (e.Button == toolBar.Buttons[0])
                        {
                            Print_Pages();
                        }
                    };
                }
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// プレビューのページを画像にして印刷します（Mono の印刷は文字の位置がプレビューとずれるため）。
        /// </summary>
        private void Print_Pages()
        {
            // Running Print under a PreviewPrintController calls OnBeginPrint and OnPrintPage
            // again and renders the pages to images, so the printed pages match the preview.
            var preview = new PreviewPrintController();
            PrintController = preview;
            Print();
            PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
            using (var document = new PrintDocument() { DocumentName = DocumentName })
            {
                // Only the paper size is copied; each image is stretched over the whole page
                // bounds.
                document.DefaultPageSettings.PaperSize = DefaultPageSettings.PaperSize;
                int page = 0;
                document.PrintPage += (sender, e) =>
                {
                    e.Graphics.DrawImage(pages[page].Image, e.PageBounds);
                    // page counts the images printed so far; with three images HasMorePages is
                    // true after the first and second pages and false after the third.
                    e.HasMorePages = ++page < pages.Length;
                };
                document.Print();
            }
        }

        /// <summary>
        /// 日本語の使えるフォント（Noto Sans CJK JP、無ければ既定のサンセリフ）
        /// </summary>
        private static FontFamily Get_FontFamily()
        {
            // The first installed family whose name matches exactly is used.
            return FontFamily.Families.FirstOrDefault(f => f.Name == "Noto Sans CJK JP")
                ?? FontFamily.GenericSansSerif;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            // プレビュー後の印刷でも最初のページから描く
            cursor = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            // The base call still raises PrintPage for any outside handler before the layout is
            // drawn.
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            RectangleF area = e.MarginBounds;

            if (labelColumn != null)
            {
                Draw_Labels(g, area);
            }
            else
            {
                float y = area.Top;
                if (!string.IsNullOrEmpty(title))
                {
                    g.DrawString(title, TitleFont, Brushes.Black, area.Left, y);
                    // The title takes 1.5 line heights of its font, and the heading below takes 2,
                    // before the body starts.
                    y += TitleFont.GetHeight(g) * 1.5f;
                }
                if (!string.IsNullOrEmpty(heading))
                {
                    g.DrawString(heading, BodyFont, Brushes.Black, area.Left, y);
                    y += BodyFont.GetHeight(g) * 2f;
                }
                var body = RectangleF.FromLTRB(area.Left, y, area.Right, area.Bottom);
                // A list page may hold many rows, while per-row mode draws one row and moves the
                // cursor by one; an empty table gives one page with only the title and heading.
                if (columns != null)
                    Draw_List(g, body);
                else if (cursor < dt.Rows.Count)
                    Draw_Page(g, body, dt.Rows[cursor++]);
            }
            // Printing stops once every row has been drawn.
            e.HasMorePages = cursor < dt.Rows.Count;
        }

        /// <summary>
        /// The heading row is drawn on every page, followed by as many whole rows as fit, so a row
        /// is never split across pages.
        /// </summary>
        private void Draw_List(Graphics g, RectangleF body)
        {
            // 列幅は見出しと値の文字数（20文字まで）に比例させる
            float[] weights = columns.Select(c => (float)Math.Max(Heading(c).Length,
                dt.AsEnumerable().Select(r => Math.Min(r[c].ToString().Length, 20)).DefaultIfEmpty(0).Max()) + 1).ToArray();
            // Each weight is the longer of the heading and the longest value (capped at 20
            // characters), plus one; DefaultIfEmpty lets an empty table use the heading length.
            // With weights 6, 4 and 10 on a 747-wide body, unit is 37.35 and the first column is
            // 224.1 wide.
            float unit = body.Width / weights.Sum();
            float lineHeight = BodyFont.GetHeight(g) * 1.6f;

            float y = body.Top;
            Draw_ListLine(g, body.Left, y, unit, weights, lineHeight, c => Heading(c));
            y += lineHeight;
            g.DrawLine(Pens.Black, body.Left, y, body.Right, y);

            // A row is drawn only if its full line height still fits above the body bottom.
            while (cursor < dt.Rows.Count && y + lineHeight <= body.Bottom)
            {
                DataRow row = dt.Rows[cursor++];
                Draw_ListLine(g, body.Left, y, unit, weights, lineHeight, c => row[c].ToString());
                y += lineHeight;
                g.DrawLine(Pens.LightGray, body.Left, y, body.Right, y);
            }
        }

        private void Draw_ListLine(Graphics g, float x, float y, float unit, float[] weights, float lineHeight,
            Func<string, string> text)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                // Each cell gets its own single-line format that cuts long text with an ellipsis.
                using (var format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    // 数値の列は右寄せ
                    Type type = dt.Columns[columns[i]].DataType;
                    if (type == typeof(int) || type == typeof(long) || type == typeof(double))
                        format.Alignment = StringAlignment.Far;
                    // The cell is 4 units narrower than the column, which leaves a gap, while x
                    // still moves by the full column width.
                    var cell = new RectangleF(x, y, weights[i] * unit - 4, lineHeight);
                    g.DrawString(text(columns[i]), BodyFont, Brushes.Black, cell, format);
                }
                x += weights[i] * unit;
            }
        }

        private string Heading(string column)
        {
            // Uses the column name when no heading is given.
            return headings.TryGetValue(column, out string h) ? h : column;
        }

        private void Draw_Page(Graphics g, RectangleF body, DataRow row)
        {
            using (var format = new StringFormat())
            {
                if (tabStops.Length > 0)
                    format.SetTabStops(0, tabStops);
                float lineHeight = BodyFont.GetHeight(g) * 1.5f;
                float y = body.Top;
                // Lines are drawn in order, 1.5 line heights apart, and are not checked against
                // the body bottom, so the page holds this one row whatever the number of lines.
                foreach (string line in pageLines(row))
                {
                    g.DrawString(line, BodyFont, Brushes.Black, body.Left, y, format);
                    y += lineHeight;
                }
            }
        }

        private void Draw_Labels(Graphics g, RectangleF area)
        {
            // For landscape A4 with 5 by 8 labels, the 1089 by 747 area gives cells of 217.8 by
            // 93.375.
            float w = area.Width / labelCols;
            float h = area.Height / labelRows;
            using (var format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                // Cells fill left to right, then downward, until the page is full or the rows run
                // out.
                for (int i = 0; i < labelCols * labelRows && cursor < dt.Rows.Count; i++)
                {
                    // Cell i sits in column i % labelCols and row i / labelCols, so with 5 columns
                    // i = 7 is column 2 of row 1.
                    var cell = new RectangleF(area.Left + i % labelCols * w, area.Top + i / labelCols * h, w, h);
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(dt.Rows[cursor++][labelColumn].ToString(), LabelFont, Brushes.Black, cell, format);
                }
            }
        }
    }
}
