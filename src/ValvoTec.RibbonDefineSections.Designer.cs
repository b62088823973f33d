#pragma warning disable CS0109
namespace ValvoTec {
    public partial class ValvoTec : System.Windows.Forms.Form {
        private void InitializeComponentPart17() {
            System.ComponentModel.ComponentResourceManager z = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.btnNewPolygonColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewPolygonColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewPolygonColumnSection.ShowTooltipAlways = false;
            this.btnNewPolygonColumnSection.Text = "多边形";
            this.btnNewPolygonColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewPolygonColumnSection.Visible = true;
            this.btnNewPolygonColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewPolygonColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewPolygonColumnSection_ExecuteCommand);
            // 
            // btnNewTshapedColumnSection
            // 
            this.btnNewTshapedColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewTshapedColumnSection.ID = 65820;
            this.btnNewTshapedColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewTshapedColumnSection.CommandDescription = "";
            this.btnNewTshapedColumnSection.CommandName = "T形异形柱";
            this.btnNewTshapedColumnSection.CommandText = "T形异形柱";
            this.btnNewTshapedColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedColumnSection.DisabledImage")));
            this.btnNewTshapedColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedColumnSection.DisabledLargeImage")));
            this.btnNewTshapedColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedColumnSection.DisabledMenuImage")));
            this.btnNewTshapedColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewTshapedColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedColumnSection.HiColorImage")));
            this.btnNewTshapedColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewTshapedColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewTshapedColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedColumnSection.LargeImage")));
            this.btnNewTshapedColumnSection.LargeImageMode = false;
            this.btnNewTshapedColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewTshapedColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedColumnSection.MenuImage")));
            this.btnNewTshapedColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewTshapedColumnSection.ShowTooltipAlways = false;
            this.btnNewTshapedColumnSection.Text = "T形";
            this.btnNewTshapedColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewTshapedColumnSection.Visible = true;
            this.btnNewTshapedColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewTshapedColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewTshapedColumnSection_ExecuteCommand);
            // 
            // btnNewLshapedColumnSection
            // 
            this.btnNewLshapedColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewLshapedColumnSection.ID = 65822;
            this.btnNewLshapedColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewLshapedColumnSection.CommandDescription = "";
            this.btnNewLshapedColumnSection.CommandName = "L形异形柱";
            this.btnNewLshapedColumnSection.CommandText = "L形异形柱";
            this.btnNewLshapedColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewLshapedColumnSection.DisabledImage")));
            this.btnNewLshapedColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewLshapedColumnSection.DisabledLargeImage")));
            this.btnNewLshapedColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewLshapedColumnSection.DisabledMenuImage")));
            this.btnNewLshapedColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewLshapedColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewLshapedColumnSection.HiColorImage")));
            this.btnNewLshapedColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewLshapedColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewLshapedColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewLshapedColumnSection.LargeImage")));
            this.btnNewLshapedColumnSection.LargeImageMode = false;
            this.btnNewLshapedColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewLshapedColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewLshapedColumnSection.MenuImage")));
            this.btnNewLshapedColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewLshapedColumnSection.ShowTooltipAlways = false;
            this.btnNewLshapedColumnSection.Text = "L形";
            this.btnNewLshapedColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLshapedColumnSection.Visible = true;
            this.btnNewLshapedColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewLshapedColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewLshapedColumnSection_ExecuteCommand);
            // 
            // toolbarButton20
            // 
            this.toolbarButton20.CmdBarManager = this.commandBarManager1;
            this.toolbarButton20.ID = 65824;
            this.toolbarButton20.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton20.CommandDescription = "";
            this.toolbarButton20.CommandName = "bcgBtn65824";
            this.toolbarButton20.CommandText = "bcgBtn65824";
            this.toolbarButton20.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton20.DisabledImage")));
            this.toolbarButton20.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton20.DisabledLargeImage")));
            this.toolbarButton20.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton20.DisabledMenuImage")));
            this.toolbarButton20.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.toolbarButton20.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton20.HiColorImage")));
            this.toolbarButton20.IgnoreLargeIconsMode = false;
            this.toolbarButton20.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.toolbarButton20.IsSeparator = true;
            this.toolbarButton20.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton20.LargeImage")));
            this.toolbarButton20.LargeImageMode = true;
            this.toolbarButton20.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton20.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton20.MenuImage")));
            this.toolbarButton20.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton20.ShowTooltipAlways = false;
            this.toolbarButton20.Text = "bcgBtn65824";
            this.toolbarButton20.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton20.Visible = true;
            this.toolbarButton20.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // btnNewZshapedColumnSection
            // 
            this.btnNewZshapedColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewZshapedColumnSection.ID = 65823;
            this.btnNewZshapedColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewZshapedColumnSection.CommandDescription = "";
            this.btnNewZshapedColumnSection.CommandName = "Z形异形柱";
            this.btnNewZshapedColumnSection.CommandText = "Z形异形柱";
            this.btnNewZshapedColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewZshapedColumnSection.DisabledImage")));
            this.btnNewZshapedColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewZshapedColumnSection.DisabledLargeImage")));
            this.btnNewZshapedColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewZshapedColumnSection.DisabledMenuImage")));
            this.btnNewZshapedColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewZshapedColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewZshapedColumnSection.HiColorImage")));
            this.btnNewZshapedColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewZshapedColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewZshapedColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewZshapedColumnSection.LargeImage")));
            this.btnNewZshapedColumnSection.LargeImageMode = false;
            this.btnNewZshapedColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewZshapedColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewZshapedColumnSection.MenuImage")));
            this.btnNewZshapedColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewZshapedColumnSection.ShowTooltipAlways = false;
            this.btnNewZshapedColumnSection.Text = "Z形";
            this.btnNewZshapedColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewZshapedColumnSection.Visible = true;
            this.btnNewZshapedColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewZshapedColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewZshapedColumnSection_ExecuteCommand);
            // 
            // btnNewCrossColumnSection
            // 
            this.btnNewCrossColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewCrossColumnSection.ID = 65825;
            this.btnNewCrossColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewCrossColumnSection.CommandDescription = "";
            this.btnNewCrossColumnSection.CommandName = "十字形异形柱";
            this.btnNewCrossColumnSection.CommandText = "十字形异形柱";
            this.btnNewCrossColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCrossColumnSection.DisabledImage")));
            this.btnNewCrossColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCrossColumnSection.DisabledLargeImage")));
            this.btnNewCrossColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCrossColumnSection.DisabledMenuImage")));
            this.btnNewCrossColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewCrossColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCrossColumnSection.HiColorImage")));
            this.btnNewCrossColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewCrossColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewCrossColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCrossColumnSection.LargeImage")));
            this.btnNewCrossColumnSection.LargeImageMode = false;
            this.btnNewCrossColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewCrossColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCrossColumnSection.MenuImage")));
            this.btnNewCrossColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewCrossColumnSection.ShowTooltipAlways = false;
            this.btnNewCrossColumnSection.Text = "十字形";
            this.btnNewCrossColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewCrossColumnSection.Visible = true;
            this.btnNewCrossColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewCrossColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewCrossColumnSection_ExecuteCommand);
            // 
            // btnDxfImportColumnSection
            // 
            this.btnDxfImportColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnDxfImportColumnSection.ID = 65909;
            this.btnDxfImportColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnDxfImportColumnSection.CommandDescription = "";
            this.btnDxfImportColumnSection.CommandName = "DXF导入";
            this.btnDxfImportColumnSection.CommandText = "DXF导入";
            this.btnDxfImportColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnDxfImportColumnSection.DisabledImage")));
            this.btnDxfImportColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnDxfImportColumnSection.DisabledLargeImage")));
            this.btnDxfImportColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnDxfImportColumnSection.DisabledMenuImage")));
            this.btnDxfImportColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnDxfImportColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnDxfImportColumnSection.HiColorImage")));
            this.btnDxfImportColumnSection.IgnoreLargeIconsMode = false;
            this.btnDxfImportColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnDxfImportColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnDxfImportColumnSection.LargeImage")));
            this.btnDxfImportColumnSection.LargeImageMode = false;
            this.btnDxfImportColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnDxfImportColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnDxfImportColumnSection.MenuImage")));
            this.btnDxfImportColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnDxfImportColumnSection.ShowTooltipAlways = false;
            this.btnDxfImportColumnSection.Text = "DXF导入";
            this.btnDxfImportColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnDxfImportColumnSection.Visible = true;
            this.btnDxfImportColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnDxfImportColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnDxfImportColumnSection_ExecuteCommand);
            // 
            // toolbarButton28
            // 
            this.toolbarButton28.CmdBarManager = this.commandBarManager1;
            this.toolbarButton28.ID = 65839;
            this.toolbarButton28.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton28.CommandDescription = "";
            this.toolbarButton28.CommandName = "bcgBtn65839";
            this.toolbarButton28.CommandText = "bcgBtn65839";
            this.toolbarButton28.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton28.DisabledImage")));
            this.toolbarButton28.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton28.DisabledLargeImage")));
            this.toolbarButton28.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton28.DisabledMenuImage")));
            this.toolbarButton28.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.toolbarButton28.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton28.HiColorImage")));
            this.toolbarButton28.IgnoreLargeIconsMode = false;
            this.toolbarButton28.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.toolbarButton28.IsSeparator = true;
            this.toolbarButton28.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton28.LargeImage")));
            this.toolbarButton28.LargeImageMode = true;
            this.toolbarButton28.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton28.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton28.MenuImage")));
            this.toolbarButton28.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton28.ShowTooltipAlways = false;
            this.toolbarButton28.Text = "bcgBtn65839";
            this.toolbarButton28.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton28.Visible = true;
            this.toolbarButton28.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // btnNewRectangleSectionSteelColumnSection
            // 
            this.btnNewRectangleSectionSteelColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewRectangleSectionSteelColumnSection.ID = 65827;
            this.btnNewRectangleSectionSteelColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleSectionSteelColumnSection.CommandDescription = "";
            this.btnNewRectangleSectionSteelColumnSection.CommandName = "矩形型钢柱";
            this.btnNewRectangleSectionSteelColumnSection.CommandText = "矩形型钢柱";
            this.btnNewRectangleSectionSteelColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelColumnSection.DisabledImage")));
            this.btnNewRectangleSectionSteelColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelColumnSection.DisabledLargeImage")));
            this.btnNewRectangleSectionSteelColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelColumnSection.DisabledMenuImage")));
            this.btnNewRectangleSectionSteelColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewRectangleSectionSteelColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelColumnSection.HiColorImage")));
            this.btnNewRectangleSectionSteelColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewRectangleSectionSteelColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewRectangleSectionSteelColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelColumnSection.LargeImage")));
            this.btnNewRectangleSectionSteelColumnSection.LargeImageMode = false;
            this.btnNewRectangleSectionSteelColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleSectionSteelColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelColumnSection.MenuImage")));
            this.btnNewRectangleSectionSteelColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewRectangleSectionSteelColumnSection.ShowTooltipAlways = false;
            this.btnNewRectangleSectionSteelColumnSection.Text = "矩形型钢柱";
            this.btnNewRectangleSectionSteelColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRectangleSectionSteelColumnSection.Visible = true;
            this.btnNewRectangleSectionSteelColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewRectangleSectionSteelColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewRectangleSectionSteelColumnSection_ExecuteCommand);
            // 
            // btnNewCircleSectionSteelColumnSection
            // 
            this.btnNewCircleSectionSteelColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewCircleSectionSteelColumnSection.ID = 65840;
            this.btnNewCircleSectionSteelColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewCircleSectionSteelColumnSection.CommandDescription = "";
            this.btnNewCircleSectionSteelColumnSection.CommandName = "圆形型钢柱";
            this.btnNewCircleSectionSteelColumnSection.CommandText = "圆形型钢柱";
            this.btnNewCircleSectionSteelColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleSectionSteelColumnSection.DisabledImage")));
            this.btnNewCircleSectionSteelColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleSectionSteelColumnSection.DisabledLargeImage")));
            this.btnNewCircleSectionSteelColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleSectionSteelColumnSection.DisabledMenuImage")));
            this.btnNewCircleSectionSteelColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewCircleSectionSteelColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleSectionSteelColumnSection.HiColorImage")));
            this.btnNewCircleSectionSteelColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewCircleSectionSteelColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewCircleSectionSteelColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleSectionSteelColumnSection.LargeImage")));
            this.btnNewCircleSectionSteelColumnSection.LargeImageMode = false;
            this.btnNewCircleSectionSteelColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewCircleSectionSteelColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleSectionSteelColumnSection.MenuImage")));
            this.btnNewCircleSectionSteelColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewCircleSectionSteelColumnSection.ShowTooltipAlways = false;
            this.btnNewCircleSectionSteelColumnSection.Text = "圆形型钢柱";
            this.btnNewCircleSectionSteelColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewCircleSectionSteelColumnSection.Visible = true;
            this.btnNewCircleSectionSteelColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewCircleSectionSteelColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewCircleSectionSteelColumnSection_ExecuteCommand);
            // 
            // btnNewPolygonSectionSteelColumnSection
            // 
            this.btnNewPolygonSectionSteelColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewPolygonSectionSteelColumnSection.ID = 65851;
            this.btnNewPolygonSectionSteelColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewPolygonSectionSteelColumnSection.CommandDescription = "";
            this.btnNewPolygonSectionSteelColumnSection.CommandName = "多边形型钢柱";
            this.btnNewPolygonSectionSteelColumnSection.CommandText = "多边形型钢柱";
            this.btnNewPolygonSectionSteelColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonSectionSteelColumnSection.DisabledImage")));
            this.btnNewPolygonSectionSteelColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonSectionSteelColumnSection.DisabledLargeImage")));
            this.btnNewPolygonSectionSteelColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonSectionSteelColumnSection.DisabledMenuImage")));
            this.btnNewPolygonSectionSteelColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewPolygonSectionSteelColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonSectionSteelColumnSection.HiColorImage")));
            this.btnNewPolygonSectionSteelColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewPolygonSectionSteelColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewPolygonSectionSteelColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonSectionSteelColumnSection.LargeImage")));
            this.btnNewPolygonSectionSteelColumnSection.LargeImageMode = false;
            this.btnNewPolygonSectionSteelColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewPolygonSectionSteelColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonSectionSteelColumnSection.MenuImage")));
            this.btnNewPolygonSectionSteelColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewPolygonSectionSteelColumnSection.ShowTooltipAlways = false;
            this.btnNewPolygonSectionSteelColumnSection.Text = "多边形型钢柱";
            this.btnNewPolygonSectionSteelColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewPolygonSectionSteelColumnSection.Visible = true;
            this.btnNewPolygonSectionSteelColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewPolygonSectionSteelColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewPolygonSectionSteelColumnSection_ExecuteCommand);
            // 
            // toolbarButton1
            // 
            this.toolbarButton1.CmdBarManager = this.commandBarManager1;
            this.toolbarButton1.ID = 65858;
            this.toolbarButton1.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton1.CommandDescription = "";
            this.toolbarButton1.CommandName = "bcgBtn65858";
            this.toolbarButton1.CommandText = "bcgBtn65858";
            this.toolbarButton1.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton1.DisabledImage")));
            this.toolbarButton1.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton1.DisabledLargeImage")));
            this.toolbarButton1.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton1.DisabledMenuImage")));
            this.toolbarButton1.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.toolbarButton1.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton1.HiColorImage")));
            this.toolbarButton1.IgnoreLargeIconsMode = false;
            this.toolbarButton1.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.toolbarButton1.IsSeparator = true;
            this.toolbarButton1.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton1.LargeImage")));
            this.toolbarButton1.LargeImageMode = true;
            this.toolbarButton1.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton1.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton1.MenuImage")));
            this.toolbarButton1.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton1.ShowTooltipAlways = false;
            this.toolbarButton1.Text = "bcgBtn65858";
            this.toolbarButton1.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton1.Visible = true;
            this.toolbarButton1.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // btnNewRectangleReinforceColumnSection
            // 
            this.btnNewRectangleReinforceColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewRectangleReinforceColumnSection.ID = 65859;
            this.btnNewRectangleReinforceColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleReinforceColumnSection.CommandDescription = "";
            this.btnNewRectangleReinforceColumnSection.CommandName = "矩形加固柱";
            this.btnNewRectangleReinforceColumnSection.CommandText = "矩形加固柱";
            this.btnNewRectangleReinforceColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleReinforceColumnSection.DisabledImage")));
            this.btnNewRectangleReinforceColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleReinforceColumnSection.DisabledLargeImage")));
            this.btnNewRectangleReinforceColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleReinforceColumnSection.DisabledMenuImage")));
            this.btnNewRectangleReinforceColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewRectangleReinforceColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleReinforceColumnSection.HiColorImage")));
            this.btnNewRectangleReinforceColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewRectangleReinforceColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewRectangleReinforceColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleReinforceColumnSection.LargeImage")));
            this.btnNewRectangleReinforceColumnSection.LargeImageMode = false;
            this.btnNewRectangleReinforceColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleReinforceColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleReinforceColumnSection.MenuImage")));
            this.btnNewRectangleReinforceColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewRectangleReinforceColumnSection.ShowTooltipAlways = false;
            this.btnNewRectangleReinforceColumnSection.Text = "矩形加固柱";
            this.btnNewRectangleReinforceColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRectangleReinforceColumnSection.Visible = true;
            this.btnNewRectangleReinforceColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewRectangleReinforceColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewRectangleReinforceColumnSection_ExecuteCommand);
            // 
            // btnNewCircleReinforceColumnSection
            // 
            this.btnNewCircleReinforceColumnSection.CmdBarManager = this.commandBarManager1;
            this.btnNewCircleReinforceColumnSection.ID = 65860;
            this.btnNewCircleReinforceColumnSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewCircleReinforceColumnSection.CommandDescription = "";
            this.btnNewCircleReinforceColumnSection.CommandName = "圆形加固柱";
            this.btnNewCircleReinforceColumnSection.CommandText = "圆形加固柱";
            this.btnNewCircleReinforceColumnSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleReinforceColumnSection.DisabledImage")));
            this.btnNewCircleReinforceColumnSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleReinforceColumnSection.DisabledLargeImage")));
            this.btnNewCircleReinforceColumnSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleReinforceColumnSection.DisabledMenuImage")));
            this.btnNewCircleReinforceColumnSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewCircleReinforceColumnSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleReinforceColumnSection.HiColorImage")));
            this.btnNewCircleReinforceColumnSection.IgnoreLargeIconsMode = false;
            this.btnNewCircleReinforceColumnSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewCircleReinforceColumnSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleReinforceColumnSection.LargeImage")));
            this.btnNewCircleReinforceColumnSection.LargeImageMode = false;
            this.btnNewCircleReinforceColumnSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewCircleReinforceColumnSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewCircleReinforceColumnSection.MenuImage")));
            this.btnNewCircleReinforceColumnSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewCircleReinforceColumnSection.ShowTooltipAlways = false;
            this.btnNewCircleReinforceColumnSection.Text = "圆形加固柱";
            this.btnNewCircleReinforceColumnSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewCircleReinforceColumnSection.Visible = true;
            this.btnNewCircleReinforceColumnSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewCircleReinforceColumnSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewCircleReinforceColumnSection_ExecuteCommand);
            // 
            // categoryItem9
            // 
            this.categoryItem9.Collapsed = false;
            this.categoryItem9.ID = 65841;
            this.categoryItem9.ItemGroups.Add(this.categoryItemGroup9);
            this.categoryItem9.KeyTip = "";
            this.categoryItem9.LaunchButton = null;
            this.categoryItem9.Name = "categoryItem9";
            this.categoryItem9.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem9.ParentContainer = this.cpDefine;
            this.categoryItem9.Size = new System.Drawing.Size(176, 100);
            this.categoryItem9.Text = "梁截面";
            // 
            // categoryItemGroup9
            // 
            this.categoryItemGroup9.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup9.Bounds = new System.Drawing.Rectangle(446, 65, 168, 78);
            this.categoryItemGroup9.CategoryItemParent = this.categoryItem9;
            this.categoryItemGroup9.Items.Add(this.btnNewRectangleBeamSection);
            this.categoryItemGroup9.Items.Add(this.btnNewTshapedBeamSection);
            this.categoryItemGroup9.Items.Add(this.toolbarButton32);
            this.categoryItemGroup9.Items.Add(this.btnNewRectangleSectionSteelBeamSection);
            this.categoryItemGroup9.Items.Add(this.btnNewTshapedSectionSteelBeamSection);
            // 
            // btnNewRectangleBeamSection
            // 
            this.btnNewRectangleBeamSection.CmdBarManager = this.commandBarManager1;
            this.btnNewRectangleBeamSection.ID = 65843;
            this.btnNewRectangleBeamSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleBeamSection.CommandDescription = "";
            this.btnNewRectangleBeamSection.CommandName = "矩形梁";
            this.btnNewRectangleBeamSection.CommandText = "矩形梁";
            this.btnNewRectangleBeamSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleBeamSection.DisabledImage")));
            this.btnNewRectangleBeamSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleBeamSection.DisabledLargeImage")));
            this.btnNewRectangleBeamSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleBeamSection.DisabledMenuImage")));
            this.btnNewRectangleBeamSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewRectangleBeamSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleBeamSection.HiColorImage")));
            this.btnNewRectangleBeamSection.IgnoreLargeIconsMode = false;
            this.btnNewRectangleBeamSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewRectangleBeamSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleBeamSection.LargeImage")));
            this.btnNewRectangleBeamSection.LargeImageMode = false;
            this.btnNewRectangleBeamSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleBeamSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleBeamSection.MenuImage")));
            this.btnNewRectangleBeamSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewRectangleBeamSection.ShowTooltipAlways = false;
            this.btnNewRectangleBeamSection.Text = "矩形梁";
            this.btnNewRectangleBeamSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRectangleBeamSection.Visible = true;
            this.btnNewRectangleBeamSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewRectangleBeamSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewRectangleBeamSection_ExecuteCommand);
            // 
            // btnNewTshapedBeamSection
            // 
            this.btnNewTshapedBeamSection.CmdBarManager = this.commandBarManager1;
            this.btnNewTshapedBeamSection.ID = 65844;
            this.btnNewTshapedBeamSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewTshapedBeamSection.CommandDescription = "";
            this.btnNewTshapedBeamSection.CommandName = "T形梁";
            this.btnNewTshapedBeamSection.CommandText = "T形梁";
            this.btnNewTshapedBeamSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedBeamSection.DisabledImage")));
            this.btnNewTshapedBeamSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedBeamSection.DisabledLargeImage")));
            this.btnNewTshapedBeamSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedBeamSection.DisabledMenuImage")));
            this.btnNewTshapedBeamSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewTshapedBeamSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedBeamSection.HiColorImage")));
            this.btnNewTshapedBeamSection.IgnoreLargeIconsMode = false;
            this.btnNewTshapedBeamSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewTshapedBeamSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedBeamSection.LargeImage")));
            this.btnNewTshapedBeamSection.LargeImageMode = false;
            this.btnNewTshapedBeamSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewTshapedBeamSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedBeamSection.MenuImage")));
            this.btnNewTshapedBeamSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewTshapedBeamSection.ShowTooltipAlways = false;
            this.btnNewTshapedBeamSection.Text = "T形梁";
            this.btnNewTshapedBeamSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewTshapedBeamSection.Visible = true;
            this.btnNewTshapedBeamSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewTshapedBeamSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewTshapedBeamSection_ExecuteCommand);
            // 
            // toolbarButton32
            // 
            this.toolbarButton32.CmdBarManager = this.commandBarManager1;
            this.toolbarButton32.ID = 65845;
            this.toolbarButton32.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton32.CommandDescription = "";
            this.toolbarButton32.CommandName = "bcgBtn65845";
            this.toolbarButton32.CommandText = "bcgBtn65845";
            this.toolbarButton32.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton32.DisabledImage")));
            this.toolbarButton32.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton32.DisabledLargeImage")));
            this.toolbarButton32.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton32.DisabledMenuImage")));
            this.toolbarButton32.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.toolbarButton32.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton32.HiColorImage")));
            this.toolbarButton32.IgnoreLargeIconsMode = false;
            this.toolbarButton32.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.toolbarButton32.IsSeparator = true;
            this.toolbarButton32.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton32.LargeImage")));
            this.toolbarButton32.LargeImageMode = true;
            this.toolbarButton32.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton32.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("toolbarButton32.MenuImage")));
            this.toolbarButton32.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.toolbarButton32.ShowTooltipAlways = false;
            this.toolbarButton32.Text = "bcgBtn65845";
            this.toolbarButton32.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton32.Visible = true;
            this.toolbarButton32.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // btnNewRectangleSectionSteelBeamSection
            // 
            this.btnNewRectangleSectionSteelBeamSection.CmdBarManager = this.commandBarManager1;
            this.btnNewRectangleSectionSteelBeamSection.ID = 65846;
            this.btnNewRectangleSectionSteelBeamSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleSectionSteelBeamSection.CommandDescription = "";
            this.btnNewRectangleSectionSteelBeamSection.CommandName = "矩形型钢梁";
            this.btnNewRectangleSectionSteelBeamSection.CommandText = "矩形型钢梁";
            this.btnNewRectangleSectionSteelBeamSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelBeamSection.DisabledImage")));
            this.btnNewRectangleSectionSteelBeamSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelBeamSection.DisabledLargeImage")));
            this.btnNewRectangleSectionSteelBeamSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelBeamSection.DisabledMenuImage")));
            this.btnNewRectangleSectionSteelBeamSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewRectangleSectionSteelBeamSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelBeamSection.HiColorImage")));
            this.btnNewRectangleSectionSteelBeamSection.IgnoreLargeIconsMode = false;
            this.btnNewRectangleSectionSteelBeamSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewRectangleSectionSteelBeamSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelBeamSection.LargeImage")));
            this.btnNewRectangleSectionSteelBeamSection.LargeImageMode = false;
            this.btnNewRectangleSectionSteelBeamSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewRectangleSectionSteelBeamSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleSectionSteelBeamSection.MenuImage")));
            this.btnNewRectangleSectionSteelBeamSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewRectangleSectionSteelBeamSection.ShowTooltipAlways = false;
            this.btnNewRectangleSectionSteelBeamSection.Text = "矩形型钢梁";
            this.btnNewRectangleSectionSteelBeamSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRectangleSectionSteelBeamSection.Visible = true;
            this.btnNewRectangleSectionSteelBeamSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewRectangleSectionSteelBeamSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewRectangleSectionSteelBeamSection_ExecuteCommand);
            // 
            // btnNewTshapedSectionSteelBeamSection
            // 
            this.btnNewTshapedSectionSteelBeamSection.CmdBarManager = this.commandBarManager1;
            this.btnNewTshapedSectionSteelBeamSection.ID = 65847;
            this.btnNewTshapedSectionSteelBeamSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewTshapedSectionSteelBeamSection.CommandDescription = "";
            this.btnNewTshapedSectionSteelBeamSection.CommandName = "T形型钢梁";
            this.btnNewTshapedSectionSteelBeamSection.CommandText = "T形型钢梁";
            this.btnNewTshapedSectionSteelBeamSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedSectionSteelBeamSection.DisabledImage")));
            this.btnNewTshapedSectionSteelBeamSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedSectionSteelBeamSection.DisabledLargeImage")));
            this.btnNewTshapedSectionSteelBeamSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedSectionSteelBeamSection.DisabledMenuImage")));
            this.btnNewTshapedSectionSteelBeamSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewTshapedSectionSteelBeamSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedSectionSteelBeamSection.HiColorImage")));
            this.btnNewTshapedSectionSteelBeamSection.IgnoreLargeIconsMode = false;
            this.btnNewTshapedSectionSteelBeamSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewTshapedSectionSteelBeamSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedSectionSteelBeamSection.LargeImage")));
            this.btnNewTshapedSectionSteelBeamSection.LargeImageMode = false;
            this.btnNewTshapedSectionSteelBeamSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewTshapedSectionSteelBeamSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewTshapedSectionSteelBeamSection.MenuImage")));
            this.btnNewTshapedSectionSteelBeamSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewTshapedSectionSteelBeamSection.ShowTooltipAlways = false;
            this.btnNewTshapedSectionSteelBeamSection.Text = "T形型钢梁";
            this.btnNewTshapedSectionSteelBeamSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewTshapedSectionSteelBeamSection.Visible = true;
            this.btnNewTshapedSectionSteelBeamSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewTshapedSectionSteelBeamSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewTshapedSectionSteelBeamSection_ExecuteCommand);
            // 
            // categoryItem10
            // 
            this.categoryItem10.Collapsed = false;
            this.categoryItem10.ID = 65848;
            this.categoryItem10.ItemGroups.Add(this.categoryItemGroup10);
            this.categoryItem10.KeyTip = "";
            this.categoryItem10.LaunchButton = null;
            this.categoryItem10.Name = "categoryItem10";
            this.categoryItem10.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem10.ParentContainer = this.cpDefine;
            this.categoryItem10.Size = new System.Drawing.Size(76, 100);
            this.categoryItem10.Text = "剪力墙截面";
            // 
            // categoryItemGroup10
            // 
            this.categoryItemGroup10.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup10.Bounds = new System.Drawing.Rectangle(624, 65, 68, 78);
            this.categoryItemGroup10.CategoryItemParent = this.categoryItem10;
            this.categoryItemGroup10.Items.Add(this.btnNewRectangleWallSection);
            // 
            // btnNewRectangleWallSection
            // 
            this.btnNewRectangleWallSection.CmdBarManager = this.commandBarManager1;
            this.btnNewRectangleWallSection.ID = 65902;
            this.btnNewRectangleWallSection.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.btnNewRectangleWallSection.CommandDescription = "";
            this.btnNewRectangleWallSection.CommandName = "一字剪力墙";
            this.btnNewRectangleWallSection.CommandText = "一字剪力墙";
            this.btnNewRectangleWallSection.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleWallSection.DisabledImage")));
            this.btnNewRectangleWallSection.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleWallSection.DisabledLargeImage")));
            this.btnNewRectangleWallSection.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleWallSection.DisabledMenuImage")));
            this.btnNewRectangleWallSection.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewRectangleWallSection.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleWallSection.HiColorImage")));
            this.btnNewRectangleWallSection.IgnoreLargeIconsMode = false;
            this.btnNewRectangleWallSection.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewRectangleWallSection.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleWallSection.LargeImage")));
            this.btnNewRectangleWallSection.LargeImageMode = true;
            this.btnNewRectangleWallSection.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Large;
            this.btnNewRectangleWallSection.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewRectangleWallSection.MenuImage")));
            this.btnNewRectangleWallSection.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewRectangleWallSection.ShowTooltipAlways = false;
            this.btnNewRectangleWallSection.Text = "一字剪力墙";
            this.btnNewRectangleWallSection.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRectangleWallSection.Visible = true;
            this.btnNewRectangleWallSection.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewRectangleWallSection.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewRectangleWallSection_ExecuteCommand);
            // 
            // categoryItem6
            // 
            this.categoryItem6.Collapsed = false;
            this.categoryItem6.ID = 65786;
            this.categoryItem6.ItemGroups.Add(this.categoryItemGroup6);
            this.categoryItem6.KeyTip = "";
            this.categoryItem6.LaunchButton = null;
            this.categoryItem6.Name = "categoryItem6";
            this.categoryItem6.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem6.ParentContainer = this.cpDefine;
            this.categoryItem6.Size = new System.Drawing.Size(239, 100);
            this.categoryItem6.Text = "构件";
            // 
            // categoryItemGroup6
            // 
            this.categoryItemGroup6.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup6.Bounds = new System.Drawing.Rectangle(702, 65, 231, 78);
            this.categoryItemGroup6.CategoryItemParent = this.categoryItem6;
            this.categoryItemGroup6.Items.Add(this.btnNewNormalColumnUnit);
            this.categoryItemGroup6.Items.Add(this.btnNewPolygonColumnUnit);
            this.categoryItemGroup6.Items.Add(this.btnNewUnregularColumnUnit);
            this.categoryItemGroup6.Items.Add(this.toolbarButton7);
            this.categoryItemGroup6.Items.Add(this.btnNewSectionSteelColumnUnit);
            this.categoryItemGroup6.Items.Add(this.btnNewReinfoceColumnUnit);
            this.categoryItemGroup6.Items.Add(this.btnNewWallUnit);
            this.categoryItemGroup6.Items.Add(this.toolbarButton11);
            this.categoryItemGroup6.Items.Add(this.btnNewBeamUnit);
            this.categoryItemGroup6.Items.Add(this.btnNewSectionSteelBeamUnit);
            // 
            // btnNewNormalColumnUnit
            // 
            this.btnNewNormalColumnUnit.CmdBarManager = this.commandBarManager1;
            this.btnNewNormalColumnUnit.ID = 65801;
            this.btnNewNormalColumnUnit.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewNormalColumnUnit.CommandDescription = "";
            this.btnNewNormalColumnUnit.CommandName = "常规柱";
            this.btnNewNormalColumnUnit.CommandText = "常规柱";
            this.btnNewNormalColumnUnit.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewNormalColumnUnit.DisabledImage")));
            this.btnNewNormalColumnUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewNormalColumnUnit.DisabledLargeImage")));
            this.btnNewNormalColumnUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewNormalColumnUnit.DisabledMenuImage")));
            this.btnNewNormalColumnUnit.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewNormalColumnUnit.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewNormalColumnUnit.HiColorImage")));
            this.btnNewNormalColumnUnit.IgnoreLargeIconsMode = false;
            this.btnNewNormalColumnUnit.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewNormalColumnUnit.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewNormalColumnUnit.LargeImage")));
            this.btnNewNormalColumnUnit.LargeImageMode = false;
            this.btnNewNormalColumnUnit.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewNormalColumnUnit.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewNormalColumnUnit.MenuImage")));
            this.btnNewNormalColumnUnit.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewNormalColumnUnit.ShowTooltipAlways = false;
            this.btnNewNormalColumnUnit.Text = "常规柱";
            this.btnNewNormalColumnUnit.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewNormalColumnUnit.Visible = true;
            this.btnNewNormalColumnUnit.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.btnNewNormalColumnUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewNormalColumnUnit_ExecuteCommand);
            // 
            // btnNewPolygonColumnUnit
            // 
            this.btnNewPolygonColumnUnit.CmdBarManager = this.commandBarManager1;
            this.btnNewPolygonColumnUnit.ID = 65804;
            this.btnNewPolygonColumnUnit.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewPolygonColumnUnit.CommandDescription = "";
            this.btnNewPolygonColumnUnit.CommandName = "多边形柱";
            this.btnNewPolygonColumnUnit.CommandText = "多边形柱";
            this.btnNewPolygonColumnUnit.DisabledImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonColumnUnit.DisabledImage")));
            this.btnNewPolygonColumnUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonColumnUnit.DisabledLargeImage")));
            this.btnNewPolygonColumnUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonColumnUnit.DisabledMenuImage")));
            this.btnNewPolygonColumnUnit.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.AutoScale;
            this.btnNewPolygonColumnUnit.HiColorImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonColumnUnit.HiColorImage")));
            this.btnNewPolygonColumnUnit.IgnoreLargeIconsMode = false;
            this.btnNewPolygonColumnUnit.InternalImageID = BCGSoft.Shared.IMAGES_IDS.NONE;
            this.btnNewPolygonColumnUnit.LargeImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonColumnUnit.LargeImage")));
            this.btnNewPolygonColumnUnit.LargeImageMode = false;
            this.btnNewPolygonColumnUnit.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Gallery;
            this.btnNewPolygonColumnUnit.MenuImage = ((System.Drawing.Bitmap)(z.GetObject("btnNewPolygonColumnUnit.MenuImage")));
            this.btnNewPolygonColumnUnit.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Menu;
            this.btnNewPolygonColumnUnit.ShowTooltipAlways = false;
            this.btnNewPolygonColumnUnit.Text = "多边形柱";
            this.btnNewPolygonColumnUnit.TransparentColor = System.Drawing.Color.Magenta;
            this.btnNewPolygonColumnUnit.Visible = true;
            this.btnNewPolygonColumnUnit.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
        }
    }
}
