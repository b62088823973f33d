/*
 * Builds an HTML report summarising one section design and shows it in the form's embedded web
 * browser. The constructor stores the unit model, the chosen steel scheme and four chapter
 * switches, fetches the current project and model, sets the page head and tail, then calls
 * MakeReport. MakeReport joins headings, inline PNG images and tables into the html field, and the
 * constructor then hands that string to the browser. Each table method reads the shared um0,
 * sScheme0, project0 and model0 fields directly and returns a self-contained fragment ending in a
 * spacer paragraph. Chapter, sub-heading and figure numbers are counted only inside MakeReport.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
namespace ValvoTec
{
    public partial class BriefReport : Form
    {
        /// <summary>
        /// The whole report document. It is empty until MakeReport runs, and stays empty when the
        /// constructor returns early because the unit or scheme is missing. It is public, so a
        /// caller can read the same markup the browser shows.
        /// </summary>
        public string html = "";
        /// <summary>
        /// Document head with the style rules and the opening of the WordSection1 div. It is
        /// assigned in the constructor before MakeReport, which starts html from it.
        /// </summary>
        String startHtml = "";
        /// <summary>
        /// Closes the div, body and html elements opened by startHtml. MakeReport appends it as its
        /// very last step.
        /// </summary>
        String endHtml = "";

        /// <summary>
        /// One switch per optional chapter: section data, loads, design parameters and calculation
        /// results. No switch controls the design-result chapter, which is written on every run.
        /// The constructor overwrites these initial values with its arguments.
        /// </summary>
        bool bolShowSectionInfo = true;
        bool bolShowLoadInfo = true;
        bool bolShowOptionInfo = true;
        bool bolShowCalcInfo = true;

        /// <summary>
        /// Current project and model, taken from static getters in the constructor. The project
        /// supplies partition settings, rebar limits, the extra bar and the scheme limits.
        /// model0.filePath is the prefix of every image file read for the report.
        /// </summary>
        Project project0;
        Model model0;
        /// <summary>
        /// The section unit being reported (section, loads, seismic data, design options) and the
        /// steel scheme chosen for it. Both must be non-null, or the constructor builds no report.
        /// </summary>
        UnitModel um0 = null;
        SteelSchemeModel sScheme0 = null;

        /// <summary>
        /// The four flags default to true, so passing only the unit and the scheme gives all five
        /// chapters. The load chapter also needs at least one input load on the unit.
        /// </summary>
        public BriefReport(UnitModel um0_, SteelSchemeModel sScheme_,bool bolShowSectionInfo_=true, bool bolShowLoadInfo_=true,bool bolShowOptionInfo_=true,bool bolShowCalcInfo_=true)
        {
            // Must run first so that wbBriefReport exists before DocumentText is assigned at the
            // end of the constructor.
            InitializeComponent();

            // The arguments are stored before the null check below, so the fields hold them even
            // when no report is built.
            um0 = um0_;
            sScheme0 = sScheme_;
            bolShowSectionInfo = bolShowSectionInfo_;
            bolShowLoadInfo = bolShowLoadInfo_;
            bolShowOptionInfo = bolShowOptionInfo_;
            bolShowCalcInfo = bolShowCalcInfo_;

            // Fetched before the null check, so project0 and model0 are set even on the
            // early-return path.
            project0 = Project.getCurProject();
            model0 = Model.getCurModel();

            // With no unit or no scheme, the window keeps its designer size and the browser gets
            // no document text. Neither MakeReport nor any table builder runs.
            if (um0 == null || sScheme0 == null) return;

            // Outer window size, set only on the path that builds a report. The panel and the
            // browser are docked to fill the client area, so they follow this size.
            this.Width = 780;
            this.Height = 800;

            #region 上部
            // A style sheet in the form of a filtered word-processor HTML export. The MsoNormal
            // paragraph class, the MsoTableGrid table class and the WordSection1 page rule are
            // used by every fragment below, so editing a rule here changes all headings and tables
            // at once. The page size of 595.3pt by 841.9pt is A4. The MS Mincho face declared here
            // is the one the γ glyph in the section table refers to.
            startHtml = "<html>\n" +
"<head>\n" +
"<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">\n" +
"<meta name=Generator content=\"Microsoft Word 14 (filtered)\">\n" +
"<style>\n" +
"<!--\n" +
" /* Font Definitions */\n" +
" @font-face\n" +
"	{font-family:\"MS Mincho\";\n" +
"	panose-1:2 2 6 9 4 2 5 8 3 4;}\n" +
"@font-face\n" +
"	{font-family:宋体;\n" +
"	panose-1:2 1 6 0 3 1 1 1 1 1;}\n" +
"@font-face\n" +
"	{font-family:宋体;\n" +
"	panose-1:2 1 6 0 3 1 1 1 1 1;}\n" +
"@font-face\n" +
"	{font-family:Calibri;\n" +
"	panose-1:2 15 5 2 2 2 4 3 2 4;}\n" +
"@font-face\n" +
"	{font-family:\"@宋体\";\n" +
"	panose-1:2 1 6 0 3 1 1 1 1 1;}\n" +
"@font-face\n" +
"	{font-family:\"@MS Mincho\";\n" +
"	panose-1:2 2 6 9 4 2 5 8 3 4;}\n" +
" /* Style Definitions */\n" +
" p.MsoNormal, li.MsoNormal, div.MsoNormal\n" +
"	{margin:0cm;\n" +
"	margin-bottom:.0001pt;\n" +
"	text-align:justify;\n" +
"	text-justify:inter-ideograph;\n" +
"	font-size:10.5pt;\n" +
"	font-family:\"Calibri\",\"sans-serif\";}\n" +
"p.MsoAcetate, li.MsoAcetate, div.MsoAcetate\n" +
"	{mso-style-link:\"批注框文本 Char\";\n" +
"	margin:0cm;\n" +
"	margin-bottom:.0001pt;\n" +
"	text-align:justify;\n" +
"	text-justify:inter-ideograph;\n" +
"	font-size:9.0pt;\n" +
"	font-family:\"Calibri\",\"sans-serif\";}\n" +
"span.Char\n" +
"	{mso-style-name:\"批注框文本 Char\";\n" +
"	mso-style-link:批注框文本;}\n" +
".MsoChpDefault\n" +
"	{font-family:\"Calibri\",\"sans-serif\";}\n" +
" /* Page Definitions */\n" +
" @page WordSection1\n" +
"	{size:595.3pt 841.9pt;\n" +
"	margin:72.0pt 90.0pt 72.0pt 90.0pt;\n" +
"	layout-grid:15.6pt;}\n" +
"div.WordSection1\n" +
"	{page:WordSection1;}\n" +
"-->\n" +
"</style>\n" +
"</head>\n" +
"<body lang=ZH-CN style='text-justify-trim:punctuation'>\n" +
"<div class=WordSection1 style='layout-grid:15.6pt'>\n";

            // Must be assigned before MakeReport, which appends it after the last chapter.
            endHtml = "</div>\n" +
"</body>\n" +
"</html>\n";
            #endregion

            // MakeReport fills html from startHtml and endHtml, and the browser then renders that
            // string directly. Images work without any file access at render time because
            // MyNewPicture has already embedded them as base64 data URIs.
            MakeReport();
            wbBriefReport.DocumentText = html;
        }
        /// <summary>
        /// Loads an image file through GDI+, re-encodes it as PNG and returns the bytes as a Base64
        /// string for a data URI. Any format the Bitmap class can read is accepted, and the output
        /// is PNG whatever the source format. A missing or unreadable file makes the Bitmap
        /// constructor throw. That exception passes up through MyNewPicture and MakeReport to the
        /// constructor, so the form is not built.
        /// </summary>
        String convertPngToBase64(String fileFullName)
        {
            // Receives the encoded PNG. The bitmap is disposed as soon as it has been saved, while
            // the stream is kept so it can be read back.
            MemoryStream ms = new MemoryStream();
            using (Bitmap bmp = new Bitmap(fileFullName))
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            }

            // The rewind is needed because Save leaves the stream positioned at its end, and a
            // read from there would return no bytes.
            byte[] arr = new byte[ms.Length];
            ms.Position = 0;
            // Reads the whole stream in one call. The length is cast to int, so the buffer is
            // sized from the stream's full length.
            ms.Read(arr, 0, (int)ms.Length);
            ms.Close();

            // Base64 output length is always a multiple of four characters; for example, 3 bytes
            // become 4 characters and 4 bytes become 8.
            return Convert.ToBase64String(arr);
        }

        /// <summary>
        /// Assembles html in report order. First come the title and chapter 1, with the section
        /// picture and the design result table. Then come the optional chapters for section data,
        /// loads, design parameters and calculation results, and finally endHtml. firstIndex is the
        /// chapter number, secondIndex the sub-heading number within a chapter, and thirdIndex the
        /// figure number within a chapter. picIndex counts pictures across the whole report and
        /// becomes each img id. With every switch on and loads present, the chapters are numbered 1
        /// to 5.
        /// </summary>
        void MakeReport()
        {
            int firstIndex,secondIndex,thirdIndex;
            // Running picture counter, separate from the per-chapter figure number. For example,
            // the P-M-M picture gets id 图片 3 when the two earlier pictures were written.
            int picIndex = 0;

            // All counters are 1-based. Their first use is the chapter-1 heading and the section
            // picture.
            firstIndex = 1;
            secondIndex = 1;
            thirdIndex = 1;
            picIndex = 1;

            // Reset to the head each run, so calling MakeReport again rebuilds the document rather
            // than appending a second copy.
            html = startHtml;

            //标题及配筋结果
            html += MyNewHeadLine(1, String.Format("截面\"{0}\"概要设计报告", um0.secName));
            // Chapter 1 heading, written on every run. Its text is the chapter number followed by
            // .设计结果.
            html += MyNewHeadLine(2, String.Format("{0}", firstIndex) + ".设计结果");
            // First figure, captioned 图1.1 because firstIndex and thirdIndex are both 1 here;
            // picIndex becomes 2 afterwards. The file name is joined to model0.filePath exactly as
            // given, with no separator added here.
            html += MyNewPicture(model0.filePath + "section.png", "截面配筋示意图", firstIndex, thirdIndex++, picIndex++,331,331);
            // Design result table for the unit and the scheme, written without a sub-heading.
            html += designResultTable();
            // Moves to chapter 2 and resets the sub-heading and figure counters for it.
            firstIndex++;
            secondIndex = 1;
            thirdIndex = 1;

            //截面信息
            if (bolShowSectionInfo)
            {
                // Uses the chapter number prepared after chapter 1 without incrementing, so this
                // chapter is numbered 2 whenever it is shown. When it is switched off, the next
                // enabled chapter still increments first, and numbering continues from 3.
                html += MyNewHeadLine(2, String.Format("{0}", firstIndex) + ".截面信息");

                // The secondIndex++ inside the format call numbers the three sub-headings 2.1, 2.2
                // and 2.3 in the order they are written.
                html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".混凝土材料属性");
                // Concrete material of the section: grade and four material values.
                html += concreteTable();

                html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".钢筋材料属性");
                // Rebar material of the section: symbol and six strength and modulus values.
                html += steelMaterialTable();

                html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".截面属性");
                // Geometric and design data of the section, whose labels depend on the section
                // type.
                html += sectionTable();
            }

            //截面内力
            if (bolShowLoadInfo && um0.loadList.Count > 0)
            {
                // Runs only when switched on and the unit has at least one input load. The chapter
                // number is incremented before the heading, and the sub-heading and figure
                // counters restart at 1.
                firstIndex++;
                secondIndex = 1;
                thirdIndex = 1;

                html += MyNewHeadLine(2, String.Format("{0}", firstIndex) + ".设计内力");
                //内力
                if (um0.loadList.Count > 0)
                {
                    html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".输入内力");
                    // One row per input load combination on the unit, with a layout chosen by
                    // section type.
                    html += loadTable();
                    //最不利内力
                    {
                        // The governing load row is read from sScheme0.loadList, not from the
                        // unit's input list.
                        html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".最不利内力");
                        html += largestLoadTable();
                        // Figure numbered within this chapter, 图3.1 when the earlier chapters are
                        // all shown. On this path a slash is inserted between model0.filePath and
                        // the file name.
                        html += MyNewPicture(model0.filePath + "/largestpm.png","最不利内力P-M曲线图", firstIndex, thirdIndex++, picIndex++,311,301);
                    }
                }
            }

            //设计参数
            if (bolShowOptionInfo)
            {
                // The sub-heading counter is reset; the figure counter is not, because no figure
                // is written in this chapter.
                firstIndex++;
                secondIndex = 1;
                html += MyNewHeadLine(2, String.Format("{0}", firstIndex) + ".设计参数");
                // Wall and beam sections get no second-order effect table, so for them the
                // remaining sub-heading becomes n.1 instead of n.2.
                if (um0.section.sectionType != SectionType.WallSection && um0.section.sectionType != SectionType.BeamSection)
                {
                    html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".二次效应设置");
                    // Second-order effect flags and effective lengths for the two axes.
                    html += designParamTable1();
                }                
                html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".其它设计参数");
                // Written whenever this chapter is on, for every section type.
                html += designParamTable2();
            }

            //设计结果数据
            if (bolShowCalcInfo)
            {
                // Same counter handling as the design-parameter chapter.
                firstIndex++;
                secondIndex = 1;
                html += MyNewHeadLine(2, String.Format("{0}", firstIndex) + ".设计结果数据");
                // The 3D P-M-M envelope is skipped for wall and beam sections, matching the
                // parameter chapter's test.
                if (um0.section.sectionType != SectionType.WallSection && um0.section.sectionType != SectionType.BeamSection)
                {
                    html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".三维P-M-M包络图");
                    // The caption uses a fixed second index of 1 rather than thirdIndex, giving
                    // for example 图5.1 when all five chapters are present. picIndex still
                    // advances.
                    html += MyNewPicture(model0.filePath + "pmm3d.png", "P-M-M包络图", firstIndex, 1, picIndex++,480,640);
                }
                html += MyNewHeadLine(3, String.Format("{0}.{1}", firstIndex, secondIndex++) + ".钢筋列表");
                // Lists every bar of the chosen scheme with its position and material.
                html += steelResultTable();
            }
            // html is a complete document only after this line.
            html += endHtml;
        }

        /// <summary>
        /// Returns a bold 宋体 heading paragraph for levels 1 to 4, at 16, 14, 12 and 10 point. Level
        /// 1 is centred; the other levels are left-aligned with small top and bottom margins. Any
        /// other level returns an empty string, so nothing is added to the report. The title is
        /// placed into the markup as given.
        /// </summary>
        String MyNewHeadLine(int level, String title)
        {
            String myhead = "";
            switch (level)
            {
                case 1:
                    myhead = "<p class=MsoNormal align=center style='text-align:center'><b><span\n" +
"style='font-size:16.0pt;font-family:宋体'>" + title + "</span></b></p>\n";
                    break;
                case 2:
                    myhead = "<p class=MsoNormal align=left style='margin-top:3.0pt;margin-right:0cm;\n" +
"margin-bottom:3.0pt;margin-left:0cm;text-align:left'><b><span style='font-size:14.0pt;font-family:宋体'>" + title + "</span></b></p>\n";
                    break;
                case 3:
                    myhead = "<p class=MsoNormal align=left style='margin-top:7.0pt;margin-right:0cm;\n" +
"margin-bottom:5.0pt;margin-left:0cm;text-align:left'><b><span\n" +
"style='font-size:12.0pt;font-family:宋体'>" + title + "</span></b></p>\n";
                    break;
                case 4:
                    myhead = "<p class=MsoNormal align=left style='margin-top:3.0pt;margin-right:0cm;\n" +
"margin-bottom:3.0pt;margin-left:0cm;text-align:left'><b><span style='font-size:10.0pt;font-family:宋体'>" + title + "</span></b></p>\n";
                    break;
            }
            return myhead;
        }
        /// <summary>
        /// Builds an image paragraph with an optional caption, followed by a spacer. The image is
        /// embedded as a PNG data URI with the id "图片 n", taken from picCount. A caption "图a.b
        /// describe" is added only when describe is non-empty and both indices are positive. For
        /// example, firstIndex 3, secondIndex 1 and 最不利内力P-M曲线图 give 图3.1 最不利内力P-M曲线图 in centred
        /// 8pt text.
        /// </summary>
        String MyNewPicture(String picPath, String describe, int firstIndex, int secondIndex, int picCount, int width,int height)
        {
            #region p格式标题和图片
            String mypicture = "";
            // A failed load or conversion throws out of this method instead of producing an empty
            // result.
            String base64 = convertPngToBase64(picPath);
            // When the encoded string is empty, neither the image nor the caption is written, but
            // the spacer below is still added.
            if (base64 != null && base64 != "")
            {
                mypicture = "<p class=MsoNormal align=center style='margin-top:3.0pt;margin-right:0cm;\n" +
                    "margin-bottom:3.0pt;margin-left:0cm;text-align:center'><b><span lang=EN-US\n" +
                    "style='font-size:14.0pt;font-family:宋体'><img id=" + String.Format("\"图片 {0}\" ", picCount) + "src=\"data:image/png;base64," +
                        base64 + "\"></span></b></p>\n";

                // A zero or negative index, or an empty description, suppresses the caption while
                // keeping the image.
                if (describe != "" && firstIndex > 0 && secondIndex > 0)
                {
                    String caption = "图" + String.Format("{0}", firstIndex) + "." + String.Format("{0}", secondIndex) + " " + describe;
                    mypicture = mypicture + "<p class=MsoNormal align=center style='margin-top:3.0pt;margin-right:0cm;margin-bottom:15.0pt;margin-left:0cm;text-align:center'>\n" +
"<span style='font-size:8.0pt;font-family:宋体'>" + caption + "</span></p>\n";
                }
            }

            // Spacer paragraph appended in every case. It keeps a gap between this block and the
            // next heading or table.
            mypicture += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
            #endregion
            return mypicture;
        }

        /// <summary>
        /// Writes the one-row design result table: unit name, section name, section area, rebar
        /// area, reinforcement ratio, detailed rebar and the demand/capacity ratio. When the
        /// section contains section steel, two more columns, for steel area and steel ratio, are
        /// inserted before the detailed rebar. That layout has nine columns and gives the
        /// reinforcement ratio two decimals. The other layout has seven columns and one decimal.
        /// </summary>
        String designResultTable()
        {
            // Detailed rebar text. Each bar group that has bars is written as its symbol, "x", its
            // count and a trailing space. For example, 8 bars in aBar and 4 in oBar give "<aBar
            // symbol>x8 <oBar symbol>x4 ". A group with count 0 is left out, and if every count is
            // 0 the cell is empty.
            String designRebar = "";
            if (sScheme0.aBarNum > 0)
            {
                designRebar += sScheme0.aBar.symbol + "x" + String.Format("{0}", sScheme0.aBarNum) + " ";
            }
            if (sScheme0.oBarNum > 0)
            {
                designRebar += sScheme0.oBar.symbol + "x" + String.Format("{0}", sScheme0.oBarNum) + " ";
            }
            if (sScheme0.eBarNum > 0)
            {
                // This group's symbol comes from the project's extraBar; only its count comes from
                // the scheme.
                designRebar += project0.extraBar.symbol + "x" + String.Format("{0}", sScheme0.eBarNum) + " ";
            }
            String mytable = "";

            // Chooses between the nine-column layout (section steel present) and the seven-column
            // layout.
            if (um0.section.sectionSteelModelList.Count > 0)
            {
                mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n" +
 "<td width=55 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>构件名称</span></p>\n" +
 "</td>\n" +
 "<td width=80 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>截面名称</span></p>\n" +
 "</td>\n" +
 "<td width=61 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>截面面积</span></p>\n" +
 "</td>\n" +
 "<td width=61 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>钢筋面积</span></p>\n" +
 "</td>\n" +
 "<td width=45 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>配筋率</span></p>\n" +
 "</td>\n";
                // Within this branch the list is non-empty, so the steel area and steel ratio
                // headers are added here. The matching data cells are added further down under the
                // same test.
                if (um0.section.sectionSteelModelList.Count>0)
                {
                    mytable += "<td width=61 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>型钢面积</span></p>\n" +
"</td>\n" +
"<td width=45 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>含钢率</span></p>\n" +
"</td>\n";
                }
                // Finishes the header with the detailed rebar and D/C columns, then opens the data
                // row with the unit and section names. The ratio cell is rebar area divided by
                // section area times 100, so 2513.3 over 250000 prints 1.01%. The section area is
                // shown with no decimals and the rebar area with one.
                mytable += "<td width=78 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>详细配筋</span></p>\n" +
 "</td>\n" +
 "<td width=78 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>承载比<span lang=EN-US>(D/C)</span></span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=55 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span \n" +
 "style='font-size:9.0pt;font-family:宋体'>" + um0.unitName + "</span></p>\n" +
 "</td>\n" +
 "<td width=80 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span \n" +
 "style='font-size:9.0pt;font-family:宋体'>" + um0.section.name + "</span></p>\n" +
 "</td>\n" +
 "<td width=61 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f0}",um0.section.area) + "mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=61 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f1}",sScheme0.area) + "mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=45 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+ String.Format("{0:f2}", sScheme0.area/um0.section.area*100) + "%</span></p>\n" +
 "</td>\n";
                // Uses the same test as the header, so these two cells line up under their
                // headings. The steel ratio is section steel area over section area times 100,
                // with two decimals.
                if (um0.section.sectionSteelModelList.Count > 0)
                {
                    mytable += "<td width=61 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f1}", um0.section.sectionSteelArea) + "mm&sup2;</span></p>\n" +
"</td>\n" +
"<td width=45 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f2}", um0.section.sectionSteelArea / um0.section.area*100) + "%</span></p>\n" +
"</td>\n";
                }
                // Writes the detailed rebar cell and opens the D/C cell. The paragraph inside that
                // cell is chosen below from the ratio value.
                mytable +=  "<td width=78 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + designRebar + "</span></p>\n" +
 "</td>\n" +
 "<td width=78 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n";
                // A ratio strictly between 0 and 1 is printed in the default colour with four
                // decimals, such as 0.8532. A ratio of 1 or more, of exactly 0, or below 0 is
                // printed in red, such as 1.0213.
                if (sScheme0.ratio < 1.0 && sScheme0.ratio > 0.0)
                {
                    mytable += "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f4}", sScheme0.ratio) + "</span></p>\n";
                }
                else
                {

                    mytable += "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体;color:red'>" + String.Format("{0:f4}", sScheme0.ratio) + "</span></p>\n";
                 }
                    // Closes the cell, row and table and adds the spacer paragraph.
                    mytable += "</td>\n" +
 "</tr>\n" +
 "</table>\n" +
 "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
            }
            else
            {
                // Seven-column layout without section steel columns, every cell 81 wide. The
                // reinforcement ratio has one decimal here, so 2513.3 over 250000 prints 1.0%.
                mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n" +
 "<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>构件名称</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>截面名称</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>截面面积</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>钢筋面积</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>配筋率</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>详细配筋</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>承载比<span lang=EN-US>(D/C)</span></span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span \n" +
 "style='font-size:9.0pt;font-family:宋体'>" + um0.unitName + "</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span \n" +
 "style='font-size:9.0pt;font-family:宋体'>" + um0.section.name + "</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f0}", um0.section.area) + "mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f1}", sScheme0.area) + "mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f1}", sScheme0.area / um0.section.area * 100) + "%</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + designRebar + "</span></p>\n" +
 "</td>\n" +
 "<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n";
                // Same colour rule as in the section-steel layout: only values in the open range 0
                // to 1 stay in the default colour.
                if(sScheme0.ratio<1.0 && sScheme0.ratio > 0.0)
                {
                    mytable += "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f4}", sScheme0.ratio) + "</span></p>\n";
                }
                else
                {
                    mytable += "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体;color:red'>" + String.Format("{0:f4}", sScheme0.ratio) + "</span></p>\n";
                }
                mytable += "</td>\n" +
 "</tr>\n" +
 "</table>\n" +
 "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
            }
            return mytable;
        }

        /// <summary>
        /// Returns a two-row table of the section's concrete: the grade symbol, then four values
        /// from concreteModel0 under the headings fc, εc, ε₀ and εcu. Values use "{0}", so they
        /// print with their type's default formatting rather than a fixed number of decimals. The
        /// first two value cells carry an N/mm² suffix; the last two have none.
        /// </summary>
        String concreteTable()
        {
            return "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>混凝土标号</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>fc</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>εc</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>ε₀</span></span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>εcu</span></span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+ um0.section.concreteModel0.symbol + "</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}",um0.section.concreteModel0.fc) + "N/mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.concreteModel0.Ec) + "N/mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.concreteModel0.e0) + "</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.concreteModel0.ecu) + "</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "</table>\n" +
 "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
        }

        /// <summary>
        /// Returns a two-row table of the section's rebar material: its symbol, then fyk, fstk, fy,
        /// fy1 (headed fy') and Es. Each value is printed with default formatting and an N/mm²
        /// suffix.
        /// </summary>
        String steelMaterialTable()
        {
            return "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n" +
 "<td width=95 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>名称</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>fyk</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>fstk</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>fy</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>fy'</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>Es</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=95 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + um0.section.steelMaterial.symbol + "</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.steelMaterial.fyk) + "N/mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.steelMaterial.fstk) + "N/mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
 "border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.steelMaterial.fy) + "N/mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.05pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.steelMaterial.fy1) + "N/mm&sup2;</span></p>\n" +
 "</td>\n" +
 "<td width=95 valign=top style='width:71.05pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}", um0.section.steelMaterial.Es) + "N/mm&sup2;</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "</table>\n" +
 "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
        }

        /// <summary>
        /// Returns a four-row table. The first label row and its value row hold radius of gyration,
        /// additional eccentricity, member length H and centroid. The second label row and its
        /// value row hold a type-dependent item, the γ factor, stirrup diameter and cover. The
        /// labels and values of the second pair depend on the section type, on whether the unit is
        /// seismic, and on whether the project uses design material values.
        /// </summary>
        String sectionTable()
        {
            String mytable = "";
            // Label of the first cell in the second label row: axial compression ratio for columns
            // and walls, beam section location for beams. The value written under it is chosen
            // further down.
            String thirdColumn = "轴压比";
            if (um0.section.sectionType == SectionType.BeamSection)
            {
                thirdColumn = "梁截面位置";
            }
            #region 截面属性表格
            mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n" +
 "<td width=140 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>回转半径<span lang=EN-US>i</span></span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:140pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>附加偏心距</span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:85.25pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>构件长度<span lang=EN-US>H</span></span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-top:solid windowtext 1.0pt;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>形心坐标</span></span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=140 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+String.Format("{0:f1}",um0.section.i0)+"mm</span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:140pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n";
            // Irregular sections show a single eccentricity ea. Regular sections show ea2 and ea3
            // from eax and eay, for example "ea2=20.0mm ea3=20.0mm", and beams replace that text
            // with "-".
            if (um0.section.isUnregular)
            {
                mytable += "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("ea={0:f1}mm",um0.section.ea) + "</span></p>\n";
            }
            else
            {
                String mycontent = String.Format("ea2={0:f1}mm ea3={1:f1}mm", um0.section.eax, um0.section.eay);
                if (um0.section.sectionType == SectionType.BeamSection) mycontent = "-";
                mytable += "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + mycontent + "</span></p>\n";
            }
            // Member length H is printed with no decimals. The centroid is printed as "x,y" with
            // one decimal each, for example 250.0,400.0.
            mytable += "</td>\n" +
 "<td width=140 valign=top style='width:85.25pt;border-top:none;border-left:solid windowtext 1.0pt;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f0}mm", um0.H) + "</span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f1},{1:f1}", um0.section.wc.x, um0.section.wc.y) + "</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=140 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "solid windowtext 1.0pt;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + thirdColumn + "</span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:140pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n";
            // Seismic units label the factor γRE and the others γ0. The value cell below shows the
            // matching factor only when the project uses design values; otherwise it shows "-".
            if (um0.isAntiseismic())
            {
                // &#611; is the character reference for U+0263 (ɣ). It is set in the MS Mincho
                // face declared in the page header.
                mytable += "<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>抗震承载力调整系数</span><span\n" +
"style='font-size:9.0pt;font-family:\"MS Mincho\"'>&#611;</span><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>RE</span></p>\n";
            }
            else
            {
                mytable += "<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>构件重要性系数</span><span\n" +
"style='font-size:9.0pt;font-family:\"MS Mincho\"'>&#611;</span><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>0</span></p>\n";
            }
            mytable += "</td>\n" +
 "<td width=140 valign=top style='width:85.25pt;border-top:solid windowtext 1.0pt;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>箍筋直径</span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>保护层厚度</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n";
            // Defaults for the second value row are the axial compression ratio with four decimals
            // and gama0 with two. With design values on, seismic units keep the ratio and show
            // gamaRE, while non-seismic units show "-" and gama0. With design values off, both
            // cells show "-".
            String thirdContent = String.Format("{0:f4}", um0.axialCompressionRatio);
            String fourthContent = String.Format("{0:f2}", um0.gama0);
            if (project0.isMaterialUseDesignValue)
            {
                if (um0.isAntiseismic())
                {
                    fourthContent = String.Format("{0:f2}", um0.gamaRE);
                }
                else
                {
                    thirdContent = "-";
                    fourthContent = String.Format("{0:f2}", um0.gama0);
                }
            }
            else
            {
                thirdContent = "-";
                fourthContent = "-";
            }
            // For rectangular and T-shaped beams, the first cell is replaced whatever was chosen
            // above. A beamSecLoc of 0 gives 跨中 (mid-span), and any other value gives 梁端 (beam
            // end). The cast requires the section object to be of the class that matches its
            // borderType.
            if (um0.section.borderType == BorderType.RectangleBeam)
            {
                ArchRectangleBeamModel a = (ArchRectangleBeamModel)um0.section;
                if (um0.beamSecLoc == 0)
                {
                    thirdContent = "跨中";
                }
                else
                {
                    thirdContent = "梁端";
                }
            }
            // Same location rule for T-shaped beams.
            if (um0.section.borderType == BorderType.TshapedBeam)
            {
                ArchTshapedBeamModel a = (ArchTshapedBeamModel)um0.section;
                if (um0.beamSecLoc == 0)
                {
                    thirdContent = "跨中";
                }
                else
                {
                    thirdContent = "梁端";
                }
            }
            // First value cell: the axial ratio, "-" or the beam location chosen above.
            mytable +=
 "<td width=140 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "solid windowtext 1.0pt;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + thirdContent + "</span></p>\n" +
 "</td>\n";

            // γ factor cell, using the value chosen above.
            mytable += "<td width=140 valign=top style='width:140pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + fourthContent + "</span></p>\n" +
 "</td>\n";
            // Stirrup diameter and cover are printed with default formatting and an mm suffix.
            mytable += "<td width=140 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}mm", um0.section.stirrupSBarModel.Diameter) + "</span></p>\n" +
 "</td>\n" +
 "<td width=140 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}mm", um0.section.maskant) + "</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "</table>\n";
            #endregion
            // Spacer appended after the table, as in the other table builders.
            mytable += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
            return mytable;
        }

        /// <summary>
        /// Returns the input load table in one of three layouts. Each has a header row, then one
        /// row per entry of um0.loadList, with the combination name first and the seismic flag
        /// (是/否) last. Regular column sections get top and bottom values for M3 and M2. Regular
        /// wall and beam sections get two value columns. Irregular sections get P, M3 and M2 from
        /// the bottom-end values. Forces print with two decimals, followed by kN or kN-m.
        /// </summary>
        String loadTable()
        {
            String mytable = "";
            // Regular sections take one of the first two layouts; irregular sections take the
            // five-column layout at the end.
            if (um0.section.isUnregular == false)
            {
                // Regular sections that are neither wall nor beam get seven columns: P, M3 top, M3
                // bottom, M2 top, M2 bottom and the seismic flag.
                if ((um0.section.sectionType == SectionType.WallSection) == false && um0.section.sectionType != SectionType.BeamSection)
                {
                    mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
"style='border-collapse:collapse;border:none'>\n" +
"<tr>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>名称</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>P</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>M3</span><span style='font-size:9.0pt;\n" +
"font-family:宋体'>顶</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>M3</span><span style='font-size:9.0pt;\n" +
"font-family:宋体'>底</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>M2</span><span style='font-size:9.0pt;\n" +
"font-family:宋体'>顶</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>M2</span><span style='font-size:9.0pt;\n" +
"font-family:宋体'>底</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>抗震</span></p>\n" +
"</td>\n" +
"</tr>\n";
                    // The count is read once into a. The x moments fill the M3 columns as stored,
                    // while the y moments are negated for the M2 columns, so a MuyTop of 12.34
                    // prints as -12.34kN-m.
                    for (int a = um0.loadList.Count, i = 0; i < a; i++)
                    {
                        mytable += "<tr>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + um0.loadList[i].m_CaseCombo +"</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}kN", String.Format("{0:f2}", um0.loadList[i].Pu)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}kN-m",String.Format("{0:f2}",um0.loadList[i].MuxTop)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>"+ String.Format("{0}kN-m", String.Format("{0:f2}", um0.loadList[i].MuxDown)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>"+ String.Format("{0}kN-m",String.Format("{0:f2}",-um0.loadList[i].MuyTop)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>"+ String.Format("{0}kN-m",String.Format("{0:f2}",-um0.loadList[i].MuyDown)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>" + (um0.loadList[i].antiseismic?"是":"否") + "</span></p>\n" +
"</td>\n" +
"</tr>\n";
                    }
                    // Closes the table and adds the spacer, as all three layouts do.
                    mytable = mytable + "</table>\n";
                    mytable += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
                }
                else
                {
                    // Regular walls and beams get four columns. Walls are headed P and M2, and
                    // beams +M3 and -M3. The two header variables are then reused for each row's
                    // formatted values.
                    String thirdColumn = "P";
                    String  fourthColumn = "M2";
                    if (um0.section.sectionType == SectionType.BeamSection)
                    {
                        thirdColumn = "+M3";
                        fourthColumn = "-M3";
                    }
                    mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
"style='border-collapse:collapse;border:none'>\n" +
"<tr>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>名称</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + thirdColumn + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + fourthColumn + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>抗震</span></p>\n" +
"</td>\n" +
"</tr>\n";
                    for (int a = um0.loadList.Count, i = 0; i < a; i++)
                    {
                        // Wall rows print Pu and the negated MuyDown. Beam rows print MuxTop under
                        // +M3 and MuxDown under -M3, both as stored. For example, a beam load with
                        // MuxTop 85.5 and MuxDown -120 prints 85.50kN-m and -120.00kN-m.
                        thirdColumn = String.Format("{0}kN", String.Format("{0:f2}", um0.loadList[i].Pu));
                        fourthColumn = String.Format("{0}kN-m", String.Format("{0:f2}", -um0.loadList[i].MuyDown));
                        if (um0.section.sectionType == SectionType.BeamSection)
                        {
                            thirdColumn = String.Format("{0}kN-m", String.Format("{0:f2}", um0.loadList[i].MuxTop));
                            fourthColumn = String.Format("{0}kN-m", String.Format("{0:f2}", um0.loadList[i].MuxDown));
                        }
                        mytable += "<tr>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + um0.loadList[i].m_CaseCombo + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + thirdColumn + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + fourthColumn + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>" + (um0.loadList[i].antiseismic ? "是" : "否") + "</span></p>\n" +
"</td>\n" +
"</tr>\n";
                    }
                    mytable = mytable + "</table>\n";
                    mytable += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
                }
            }
            else
            {
                #region 任意截面内力
                // Irregular sections get five columns. M3 comes from MuxDown and M2 from MuyDown,
                // with neither negated, and no top-end values are shown.
                mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
"style='border-collapse:collapse;border:none'>\n" +
"<tr>\n" +
"<td width=114 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>名称</span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>P</span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>M3</span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>M2</span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:60.9pt;border:solid windowtext 1.0pt;\n" +
"border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>抗震</span></p>\n" +
"</td>\n" +
"</tr>\n";
                // One row per load, with the same single read of the count as the other layouts.
                for (int a = um0.loadList.Count, i = 0; i < a; i++)
                {
                    mytable += "<tr>\n" +
"<td width=81 valign=top style='width:60.85pt;border:solid windowtext 1.0pt;\n" +
"border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + um0.loadList[i].m_CaseCombo + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}kN", String.Format("{0:f2}", um0.loadList[i].Pu)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.85pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}kN-m", String.Format("{0:f2}", um0.loadList[i].MuxDown)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}kN-m", String.Format("{0:f2}", um0.loadList[i].MuyDown)) + "</span></p>\n" +
"</td>\n" +
"<td width=81 valign=top style='width:60.9pt;border-top:none;border-left:none;\n" +
"border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>" + (um0.loadList[i].antiseismic ? "是" : "否") + "</span></p>\n" +
"</td>\n" +
"</tr>\n";
                }
                mytable += "</table>\n";
                mytable += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
                #endregion
            }
            return mytable;
        }
        
        /// <summary>
        /// Returns the governing load table, built only from the first entry of sScheme0.loadList.
        /// The columns are name, P, M3 and M2. Normal and polygon column sections add ζc, Cm3, Cm2,
        /// ηns3 and ηns2. Seismic units that are not beams add the axial compression ratio, and the
        /// last column is the load's own bearing ratio. The header and data rows test the same
        /// conditions, so cells stay aligned. With no scheme loads, only the header cells are
        /// written before the table is closed.
        /// </summary>
        String largestLoadTable()
        {
            String mytable = "";
            mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
" style='border-collapse:collapse;border:none'>\n" +
" <tr>\n" +
"  <td width=120 valign=top style='width:120pt;border:solid windowtext 1.0pt;\n" +
"  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"  <p class=MsoNormal align=center style='text-align:center'><span\n" +
"  style='font-size:9.0pt;font-family:宋体'>名称</span></p>\n" +
"  </td>\n" +
"  <td width=70 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
"  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"  style='font-size:9.0pt;font-family:宋体'>P</span></p>\n" +
"  </td>\n" +
"  <td width=70 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
"  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"  style='font-size:9.0pt;font-family:宋体'>M3</span></p>\n" +
"  </td>\n" +
"  <td width=70 valign=top style='width:71.0pt;border:solid windowtext 1.0pt;\n" +
"  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"  style='font-size:9.0pt;font-family:宋体'>M2</span></p>\n" +
"  </td>\n";
            // Second-order coefficient columns for normal and polygon column sections only. Walls,
            // beams and other section types leave them out.
            if (um0.section.sectionType==SectionType.NormalColumnSection || um0.section.sectionType == SectionType.PolygonColumnSection)
            {
                mytable += "  <td width=45 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>ζc</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>Cm3</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>Cm2</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>ηns3</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>ηns2</span></p>\n" +
  "  </td>\n" +
        "";
            }
            // The axial ratio column appears for seismic units that are not beams. The bearing
            // ratio column is written in both branches.
            if (um0.isAntiseismic() && (um0.section.sectionType != SectionType.BeamSection))
            {
                mytable += "  <td width=70 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:solid windowtext 1.0pt;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>轴压比</span></p>\n" +
  "  </td>\n" +
  "  <td width=60 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>承载比</span></p>\n" +
  "  </td>\n";
            }
            else
            {
                mytable += "  <td width=60 valign=top style='width:71.05pt;border:solid windowtext 1.0pt;\n" +
  "  border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
  "  style='font-size:9.0pt;font-family:宋体'>承载比</span></p>\n" +
  "  </td>\n";
            }
            // The data row is written only when the scheme has at least one load, and index 0 is
            // read throughout.
            if (sScheme0.loadList.Count > 0)
            {
                //原始直接设计值
                double factor;
                // Seismic loads are shown unscaled; other loads are multiplied by the unit's gama0
                // before display. For example, Pu 1000 with gama0 1.1 shows 1100.00kN.
                if (sScheme0.loadList[0].antiseismic) factor = 1.0;
                else factor = um0.gama0;
                double Mx1, My1;
                // Both moments are multiplied by the same factor and divided by 1e6 before being
                // labelled kN-m, while Pu is only multiplied. For example, Mx1 250000000 with
                // factor 1.0 gives 250.00. My1 is shown with its sign flipped, as the M2 columns
                // of the regular column load table are.
                Mx1 = sScheme0.loadList[0].Mx1 * factor / 1e6;
                My1 = sScheme0.loadList[0].My1 * factor / 1e6;

                // Closes the header row and opens the data row. The format {0,6:f2} pads on the
                // left to at least six characters, which is not visible once the browser collapses
                // spaces.
                mytable += " </tr>\n" +
 " <tr>\n" +
 "  <td width=120 valign=top style='width:120pt;border:solid windowtext 1.0pt;\n" +
 "  border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + sScheme0.loadList[0].m_CaseCombo + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=70 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
 "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,6:f2}kN", sScheme0.loadList[0].Pu * factor) + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=70 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
 "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,6:f2}kN-m",Mx1) +"</span></p>\n" +
 "  </td>\n" +
 "  <td width=70 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
 "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,6:f2}kN-m", -My1) + "</span></p>\n" +
 "  </td>\n";
                // Same test as the header cells; each coefficient prints with two decimals.
                if (um0.section.sectionType == SectionType.NormalColumnSection || um0.section.sectionType == SectionType.PolygonColumnSection)
                {
                    mytable += "  <td width=45 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
  "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,4:f2}", sScheme0.loadList[0].Ksic) + "</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
  "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,4:f2}", sScheme0.loadList[0].Cmx) + "</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
  "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,4:f2}", sScheme0.loadList[0].Cmy) + "</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
  "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,4:f2}", sScheme0.loadList[0].Etansx) + "</span></p>\n" +
  "  </td>\n" +
  "  <td width=45 valign=top style='width:71.0pt;border-top:none;border-left:none;\n" +
  "  border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,4:f2}", sScheme0.loadList[0].Etansy) + "</span></p>\n" +
  "  </td>\n";
                }
                // Mirrors the header test. The axial ratio comes from the unit, while the bearing
                // ratio comes from the scheme's first load.
                if (um0.isAntiseismic() && (um0.section.sectionType != SectionType.BeamSection))
                {
                    mytable += "  <td width=70 valign=top style='width:71.05pt;border-top:none;border-left:\n" +
  "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,6:f4}", um0.axialCompressionRatio) + "</span></p>\n" +
  "  </td>\n" +
  "  <td width=60 valign=top style='width:71.05pt;border-top:none;border-left:\n" +
  "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,6:f4}", sScheme0.loadList[0].ratio) + "</span></p>\n" +
  "  </td>\n" +
  " </tr>\n";
                }
                else
                {
                    mytable += "  <td width=60 valign=top style='width:71.05pt;border-top:none;border-left:\n" +
  "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
  "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
  "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
  "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0,6:f4}", sScheme0.loadList[0].ratio) + "</span></p>\n" +
  "  </td>\n" +
  " </tr>\n";
                }
            }

            // Closes the table even when no data row was written.
            mytable += "</table>\n";
            mytable += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";

            return mytable;
        }
        /// <summary>
        /// Returns the second-order effect table: a header row, then one row for axis 3 and one for
        /// axis 2. Axis 3 reads effect.xEffect and lux; axis 2 reads yEffect and luy. Flags print
        /// as 是 or 否, and lengths use default formatting plus mm. MakeReport calls this only for
        /// sections that are neither wall nor beam.
        /// </summary>
        String designParamTable1()
        {
            String mytable = "";
            mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n" +
 "<td width=189 valign=top style='width:142.0pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>二次效应</span></p>\n" +
 "</td>\n" +
 "<td width=189 valign=top style='width:142.05pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>是否考虑二次效应</span></p>\n" +
 "</td>\n" +
 "<td width=189 valign=top style='width:142.05pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>计算长度<span lang=EN-US>lc</span></span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=189 valign=top style='width:142.0pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>3</span><span style='font-size:9.0pt;\n" +
 "font-family:宋体'>轴</span></p>\n" +
 "</td>\n" +
 "<td width=189 valign=top style='width:142.05pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + (um0.effect.xEffect ? "是":"否") + "</span></p>\n" +
 "</td>\n" +
 "<td width=189 valign=top style='width:142.05pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}mm", um0.effect.lux) + "</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=189 valign=top style='width:142.0pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>2</span><span style='font-size:9.0pt;\n" +
 "font-family:宋体'>轴</span></p>\n" +
 "</td>\n" +
 "<td width=189 valign=top style='width:142.05pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + (um0.effect.yEffect ? "是" : "否") + "</span></p>\n" +
 "</td>\n" +
 "<td width=189 valign=top style='width:142.05pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}mm", um0.effect.luy) + "</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "</table>\n" +
 "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
            return mytable;
        }
        /// <summary>
        /// Returns the remaining design parameters as six rows, five columns wide, in three
        /// label-and-value pairs. The first pair covers the partition method and its size, the
        /// rebar ultimate strain, the number of P-M curves and the maximum bearing ratio. The
        /// second covers spacing and reinforcement limits for columns and walls, or compression
        /// zone heights and the minimum tension ratio for beams. The third covers effective length,
        /// length factor, seismic grade or extra bar diameter, maximum scheme count and maximum bar
        /// grade difference.
        /// </summary>
        String designParamTable2()
        {
            String mytable = "";
            mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n";
            // A partitionType of 1 selects fibre partition, with gridLength as the maximum fibre
            // edge; any other value selects strip partition with stripHeight. The same test is
            // repeated for the value row, so each label and its value match.
            if (project0.partitionType == 1)
            {
                mytable += "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>划分类型</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>纤维单元最大边长</span></p>\n" +
 "</td>\n";
            }
            else
            {
                mytable += "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>单元划分类型</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>条带高度</span></p>\n" +
 "</td>\n";
            }
            mytable += "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>钢筋极限应变</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>PM</span><span style='font-size:9.0pt;\n" +
 "font-family:宋体'>曲线条数</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>最大承载比</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n";
            // Value cells for the partition labels written above.
            if (project0.partitionType == 1)
            {
                mytable += "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>纤维化分</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}",project0.gridLength) + "mm</span></p>\n" +
 "</td>\n";
            }
            else
            {
                mytable += "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>条带划分</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+ String.Format("{0}mm", project0.stripHeight) + "</span></p>\n" +
 "</td>\n";
            }
 
            // isColumn is true only for wall sections and isBeam only for beam sections; every
            // other section type has both false. Those other types keep the column defaults below
            // and show length and extra bar data in the last row.
            Boolean isColumn = um0.section.sectionType == SectionType.WallSection;
            Boolean isBeam = um0.section.sectionType == SectionType.BeamSection;
            // Stays empty for sections that are neither wall nor beam; for them the cell shows the
            // extra bar diameter instead.
            String AntisesimicString = "";
            // Label texts for the second label row. Beams replace them with compression zone
            // heights for positive and negative M3 and with the minimum tension reinforcement
            // ratio.
            String maxRebarStr = "纵向钢筋最小间距";
            String minRebarStr = "纵向钢筋最大间距";
            String minSteelStr = "最小配筋率";
            String maxSteelStr = "最大配筋率";
            String minLineSteelStr = "单边最小配筋率";
            if (isBeam)
            {
                maxRebarStr = "等效受压区高度(+M3)";
                minRebarStr = "等效受压区高度最大值(+M3)";
                minSteelStr = "等效受压区高度(-M3)";
                maxSteelStr = "最大受压区高度最大值(-M3)";
                minLineSteelStr = "受拉钢筋最小配筋率";
            }
            // The ultimate strain esu prints with three decimals, PMCount with default formatting,
            // and maxRatio with four decimals.
            mytable += "<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0:f3}", um0.esu) + "</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+String.Format("{0}",project0.PMCount)+"</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+String.Format("{0:f4}",project0.maxRatio)+"</span></p>\n" +
 "</td>\n" +
 "</tr>\n" +
 "<tr>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+maxRebarStr+"</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+minRebarStr+"</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+ minSteelStr +"</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>"+maxSteelStr+"</span></p>\n" +
 "</td>\n";
            // Fifth label of the second label row. Irregular sections show 各肢最小配筋率, the minimum
            // ratio per leg; others show the column or beam label from above. The value under it
            // is ParamStr5 in both cases.
            if (um0.section.isUnregular)
            {
                mytable += "<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>各肢最小配筋率</span></p>\n" +
 "</td>\n";
            }else
            {
                mytable += "<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>" + minLineSteelStr + "</span></p>\n" +
 "</td>\n";
            }
            // Seismic grade text for walls, from antiseismicLevel 0 (non-seismic) up to 6 (特一级). A
            // value outside 0 to 6 leaves the text empty.
            if (isColumn)
            {
                switch (um0.antiseismicLevel)
                {
                    case 0:
                        AntisesimicString = "不抗震";
                        break;
                    case 1:
                        AntisesimicString = "四级";
                        break;
                    case 2:
                        AntisesimicString = "三级";
                        break;
                    case 3:
                        AntisesimicString = "二级";
                        break;
                    case 4:
                        AntisesimicString = "一级(6、7、8度)";
                        break;
                    case 5:
                        AntisesimicString = "一级(9度)";
                        break;
                    case 6:
                        AntisesimicString = "特一级";
                        break;
                    default:
                        break;
                }
            }
            // Compression zone heights for beams. pso and ps0 come from the scheme's phx and phx2,
            // and psx1 and psx2 from the section's GetMaxPressHeight. All of them stay 0 for
            // non-beam sections, where they are not shown.
            double pso = 0;
            double psx1 = 0, psx2 = 0;
            double ps0 = 0;
            if (isBeam)
            {
                // Beam grade text from beamseismicLevel 0 to 5; a value outside that range leaves
                // the text empty.
                switch (um0.beamseismicLevel)
                {
                    case 0:
                        AntisesimicString = "不抗震";
                        break;
                    case 1:
                        AntisesimicString = "四级";
                        break;
                    case 2:
                        AntisesimicString = "三级";
                        break;
                    case 3:
                        AntisesimicString = "二级";
                        break;
                    case 4:
                        AntisesimicString = "一级";
                        break;
                    case 5:
                        AntisesimicString = "特一级";
                        break;
                }
                //计算最大受压区高度
                if (um0.section.borderType == BorderType.RectangleBeam)
                {
                    ArchRectangleBeamModel a = (ArchRectangleBeamModel)um0.section;
                    // psx1 and psx2 are passed by ref to the section object. Only rectangular and
                    // T-shaped beams make this call; other beam shapes keep 0.
                    a.GetMaxPressHeight(um0, sScheme0, ref psx1, ref psx2);
                }
                else if( um0.section.borderType == BorderType.TshapedBeam)
                {
                    ArchTshapedBeamModel a = (ArchTshapedBeamModel)um0.section;
                    a.GetMaxPressHeight(um0, sScheme0, ref psx1, ref psx2);
                }
                // Heights that the scheme already holds, shown in the first and third cells for
                // beams.
                pso = sScheme0.phx;
                ps0 = sScheme0.phx2;
            }
            // Defaults for columns and walls. Bar spacing limits use default formatting plus mm.
            // Reinforcement ratios are multiplied by 100 and given two decimals, so 0.006 prints
            // as 0.60%.
            String ParamStr1 =  String.Format("{0}mm", um0.minColBarDist);
            String ParamStr2 =  String.Format("{0}mm", um0.maxColBarDist);
            String ParamStr3 =  String.Format("{0:f2}%", um0.minSteelPercent * 100);
            String ParamStr4 =  String.Format("{0:f2}%", um0.maxSteelPercent * 100);
            String ParamStr5 = String.Format("{0:f2}%", um0.minLineSteelPercent*100);
            // Beams replace the first four cells with heights in whole millimetres and the fifth
            // with minSteelPercent. The cells for a bending direction become "-" when no input
            // load bends that way.
            if(isBeam)
            {
                ParamStr1 = String.Format("{0:f0}mm", pso);
                ParamStr2 = String.Format("{0:f0}mm", psx1);
                ParamStr3 = String.Format("{0:f0}mm", ps0);
                ParamStr4 = String.Format("{0:f0}mm", psx2);
                ParamStr5 = String.Format("{0:f2}%", um0.minSteelPercent * 100);
                Boolean bolFirstBend = false;
                Boolean bolSecondBend = false;
                // Positive bending is flagged by any load with MuxTop above 0, and negative
                // bending by any load with MuxDown below 0. For example, loads with MuxTop 50 and
                // MuxDown 30 set only the first flag, so the third and fourth cells show "-". With
                // no loads at all, all four cells show "-".
                for (int i = 0; i < um0.loadList.Count; i++)
                {
                    if (um0.loadList[i].MuxTop > 0) bolFirstBend = true;
                    if (um0.loadList[i].MuxDown < 0) bolSecondBend = true;
                }
                if (!bolFirstBend)
                {
                    ParamStr1 = "-";
                    ParamStr2 = "-";
                }
                if (!bolSecondBend)
                {
                    ParamStr3 = "-";
                    ParamStr4 = "-";
                }
            }
            // Writes the second value row, then the third label and value rows. For walls and
            // beams, the third label is 抗震等级 and the effective length and length factor show "-".
            // Other sections show l0 in whole millimetres, l0scale as a multiple of H such as
            // 1.25H, and the extra bar diameter with one decimal. The last two cells are
            // maxSchemeNum and maxBarLevel followed by 级.
            mytable += " </tr>\n" +
 " <tr>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "  border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ParamStr1 + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ParamStr2 + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ParamStr3 + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ParamStr4 + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ParamStr5 + "</span></p>\n" +
 "  </td>\n" +
 " </tr>\n" +
 " <tr>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "  border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
 "  style='font-size:9.0pt;font-family:宋体'>构件计算长度<span\n" +
 "  lang=EN-US>l0</span></span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
 "  style='font-size:9.0pt;font-family:宋体'>计算长度系数</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ((isColumn || isBeam) ? "抗震等级" : "构造钢筋直径") + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
 "  style='font-size:9.0pt;font-family:宋体'>最大配筋方案数量</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span\n" +
 "  style='font-size:9.0pt;font-family:宋体'>钢筋最大级差</span></p>\n" +
 "  </td>\n" +
 " </tr>\n" +
 " <tr>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "  border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ((isColumn || isBeam) ? "-" : String.Format("{0:f0}mm", um0.l0)) + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ((isColumn || isBeam) ? "-" : String.Format("{0:f2}H", um0.l0scale) )+ "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + ((isColumn || isBeam) ? AntisesimicString : String.Format("{0:f1}mm", project0.extraBar.Diameter)) + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>"+ String.Format("{0}",project0.maxSchemeNum) + "</span></p>\n" +
 "  </td>\n" +
 "  <td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
 "  none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
 "  padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "  <p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
 "  style='font-size:9.0pt;font-family:宋体'>" + String.Format("{0}级", project0.maxBarLevel) + "</span></p>\n" +
 "  </td>\n" +
 " </tr>\n" +
"</table>\n";
            // Spacer after the table, as in the other builders.
            mytable += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
            return mytable;
        }

        /// <summary>
        /// Returns a table with one row per bar in sScheme0.steel: category, size, area, centre
        /// coordinates and material symbol. Only steelType 0 is recognised, as ordinary rebar
        /// (普通钢筋). For any other type, the category and size cells are empty and the area is read
        /// from a newly constructed SteelCircleModel.
        /// </summary>
        String steelResultTable ()
        {
            String mytable = "";
            mytable = "<table align=center  class=MsoTableGrid border=1 cellspacing=0 cellpadding=0\n" +
 "style='border-collapse:collapse;border:none'>\n" +
 "<tr>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>钢筋类别</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>尺寸</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>面积</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>中心坐标</span></p>\n" +
 "</td>\n" +
 "<td width=114 valign=top style='width:85.25pt;border:solid windowtext 1.0pt;\n" +
 "border-left:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
 "<p class=MsoNormal align=center style='text-align:center'><span\n" +
 "style='font-size:9.0pt;font-family:宋体'>材料属性名称</span></p>\n" +
 "</td>\n" +
 "</tr>\n";
            // sum holds the count read once before the loop.
            for (int i = 0,sum= sScheme0.steel.Count; i < sum; i++)
            {
                SteelCircleModel subSteel = new SteelCircleModel();
                String mySteelType = "", mySteelSize = "";
                // Bar centres are shifted by the section's centerDelta for display. For example, a
                // centre of (100, -50) with a delta of (300, 250) prints " 400.0, 200.0", each
                // value padded to six characters.
                double posX = sScheme0.steel[i].steelCenter.x + um0.section.centerDelta.x;
                double posY = sScheme0.steel[i].steelCenter.y + um0.section.centerDelta.y;
                int steelType = sScheme0.steel[i].steelType;
                switch (steelType)
                {
                    case 0:
                        mySteelType = "普通钢筋";
                        // Type 0 entries are cast to SteelCircleModel to reach their bar model
                        // sbm; the cast requires that class for such entries.
                        subSteel = (SteelCircleModel)sScheme0.steel[i];
                        // Size text is the bar symbol and diameter, for example "<symbol>,直径25mm".
                        mySteelSize = String.Format("{0},直径{1}mm",subSteel.sbm.symbol,subSteel.sbm.Diameter);
                        break;
                }

                // The area is printed with default formatting as mm followed by a superscript 2.
                // The material symbol comes from the steel entry itself rather than from the
                // section's material.
                mytable += "<tr>\n" +
"<td width=114 valign=top style='width:85.2pt;border:solid windowtext 1.0pt;\n" +
"border-top:none;padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span\n" +
"style='font-size:9.0pt;font-family:宋体'>" + mySteelType + "</span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + mySteelSize + "</span></span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:85.2pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>"+ String.Format("{0}mm", subSteel.sbm.Area) +"&sup2;</span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>"+string.Format("{0,6:f1},{1,6:f1}",posX,posY)+"</span></p>\n" +
"</td>\n" +
"<td width=114 valign=top style='width:85.25pt;border-top:none;border-left:\n" +
"none;border-bottom:solid windowtext 1.0pt;border-right:solid windowtext 1.0pt;\n" +
"padding:0cm 5.4pt 0cm 5.4pt'>\n" +
"<p class=MsoNormal align=center style='text-align:center'><span lang=EN-US\n" +
"style='font-size:9.0pt;font-family:宋体'>" + sScheme0.steel[i].steelMaterial.symbol + "</span></p>\n" +
"</td>\n" +
"</tr>\n";
            }

            // Closes the table after the last bar row; with no bars, only the header row is inside
            // it.
            mytable += "</table>\n";

            mytable += "<p ><span style='font-size:9.0pt'>&nbsp;</span></p>\n";
            return mytable;
        }
    }
}
