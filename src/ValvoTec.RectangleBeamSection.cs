/*
 * Links an ArchRectangleBeamModel to the rectangle beam section panel in both directions. It also
 * fills the rectangle wall panel from an ArchRectangleWallModel, one way only.
 * modifyRectangleBeamSection creates or adopts the model and fills the controls while
 * bolInitFinished is false, then sets that flag so change handlers start acting. Most handlers end
 * in redrawRectangleBeamSection, which reads the controls into a clone of archRectangleBeam0 and
 * repaints panRightTopGraph. The save button writes a validated clone into curProject.sectionList
 * and the section tree. Coordinates are shown in controls and the rebar grid with the model's
 * centerDelta added, and stored with it subtracted.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows;
using Microsoft.Win32;
using BCGSoft.Controls.Grid;

namespace ValvoTec
{
	public partial class ValvoTec : Form
	{
		#region Control Functions
		///<summary>
		/// 获取或设置ArchRectangleBeamModel对象属性值对应的RectangleBeamSection控件属性值
		///</summary>
		///<param name="arbm0">ArchRectangleBeamModel对象</param>
		private bool setRectangleBeamSectionControlsValue(ArchRectangleBeamModel arbm0)
		{
			// Any exception, such as a missing material or rebar on the model, lands in the catch
			// below, which reports it and returns false.
			try
			{
				if (arbm0 == null) { return false; }

				// While this flag is false, redrawRectangleBeamSection and
				// getRectangleBeamSectionControlsValue do nothing, so handlers fired by the
				// assignments below neither read half-filled controls nor repaint. This method
				// does not set the flag back; modifyRectangleBeamSection does after the call.
				this.bolInitFinished = false;
				this.txbRectangleBeamSectionName.Text = arbm0.name;
				this.setConcreteMaterialComboBox(this.cobRectangleBeamSectionConcreteMaterial, arbm0.concreteModel.symbol);
				this.setRebarMaterialComboBox(this.cobRectangleBeamSectionSteelMaterial, arbm0.steelMaterial.symbol);
				// The add-rebar material box starts from the section's own steel material, the
				// same symbol as the main steel box.
				this.setRebarMaterialComboBox(this.cobAddRectangleBeamSectionRebar_Material, arbm0.steelMaterial.symbol);
				this.setRebarComboBox(this.cobRectangleBeamSectionStirrup, arbm0.stirrupSBarModel.symbol, 6, 16);

				// "f0" drops decimals, so a stored maskant of 25.4 shows as 25, and reading the
				// controls back then stores 25.
				this.txbRectangleBeamSectionMaskant.Text = arbm0.maskant.ToString("f0");
				this.txbRectangleBeamSection_b.Text = arbm0.baseGeometry.width.ToString("f0");
				this.txbRectangleBeamSection_h.Text = arbm0.baseGeometry.height.ToString("f0");

				// A nonzero designType checks the box. The handler is called directly so the
				// manual rebar group's visibility matches the box even when Checked did not
				// change; its redraw is skipped because bolInitFinished is false.
				this.ckbRectangleBeamSectionCheck.Checked = (arbm0.designType != 0) ? true : false;
				this.ckbRectangleBeamSectionCheck_CheckStateChanged(null, null);

				// The add-rebar diameter and the minimum diameter both start from startSBarModel;
				// the maximum starts from endSBarModel.
				this.setRebarComboBox(this.cobAddRectangleBeamSectionRebar_Diameter, arbm0.startSBarModel.symbol, 12, 100);
				this.setRebarComboBox(this.cobRectangleBeamSectionMinDiameter, arbm0.startSBarModel.symbol, 12, 100);
				this.setRebarComboBox(this.cobRectangleBeamSectionMaxDiameter, arbm0.endSBarModel.symbol, 12, 100);

				// centerDelta must be current before it converts stored steel centres and bar
				// positions into displayed coordinates below.
				arbm0.getCenterDelta();

				// The steel options group is shown for a section-steel beam, and also for any beam
				// that already carries a section steel.
				if (arbm0.sectionType == SectionType.SectionSteelBeamSection  || arbm0.sectionSteelModelList.Count > 0)
				{
					int sectionSteelType = -1;
					SteelModel sm0 = null;
					gpbRectangleBeamSectionSteelOption.Visible = true;
					if (arbm0.sectionSteelModelList.Count > 0)
					{
						sm0 = arbm0.sectionSteelModelList[0];
					}
					// With no stored steel, a default I-shaped steel is shown centred at displayed
					// (0,0). For centerDelta (50,-20) its centre is set to (-50,20), and adding
					// centerDelta back for display gives 0 and 0.
					if (sm0 == null)
					{
						sm0 = new SteelIshapedModel();
						sm0.steelCenter.x = -arbm0.centerDelta.x;
						sm0.steelCenter.y = -arbm0.centerDelta.y;
					}
					sectionSteelType = sm0.steelType;

					this.setSectionSteelTypeComboBox(this.cobRectangleBeamSectionSectionSteelType, sectionSteelType);
					this.setSectionSteelNameComboBox(this.cobRectangleBeamSectionSectionSteelName, sm0, sectionSteelType);
					this.setSectionSteelMaterialComboBox(this.cobRectangleBeamSectionSectionSteelMaterial, sm0.sectionSteelMaterial.sectionSteelMaterialType);
					// Displayed coordinate = stored centre + centerDelta;
					// getRectangleBeamSectionControlsValue subtracts centerDelta again when
					// reading back.
					this.txbRectangleBeamSectionSectionSteelX.Text = (sm0.steelCenter.x + arbm0.centerDelta.x).ToString("f0");
                    this.txbRectangleBeamSectionSectionSteelY.Text = (sm0.steelCenter.y + arbm0.centerDelta.y).ToString("f0");
					this.setRotateAngleComboBox(this.cobRectangleBeamSectionSectionSteelAngle, sm0.getGeometry(null).geometryAngle);

					this.gpbRectangleBeamSectionSteelOption.Visible = true;
				}
				else
				{
					this.gpbRectangleBeamSectionSteelOption.Visible = false;
				}

				// The grid is filled from the model only when the design check is on and bars
				// exist. Otherwise the shared gdataMain rows are cleared and the grid rebound, so
				// rows left from earlier use are not shown for this section.
				if (this.ckbRectangleBeamSectionCheck.Checked && arbm0.steelModelList.Count > 0)
				{
					this.setRectangleBeamSectionSteelList(arbm0.steelModelList, arbm0.centerDelta);
				}
				else
				{
					this.gdataMain.RowCollection.Clear();
					this.grdRectangleBeamSectionRebar.GridControlData = this.gdataMain;
					this.grdRectangleBeamSectionRebar.AdjustLayout();
					this.grdRectangleBeamSectionRebar.Refresh();
					this.panMidMain.Refresh();
				}

				// The quick-add handler reads index 1 as the top of the beam and any other index
				// as the bottom; index 0 is selected by default.
				this.cobQuickAddRectangleBeamSectionRebar_Position.Items.Clear();
				this.cobQuickAddRectangleBeamSectionRebar_Position.Items.Add("梁底部");
				this.cobQuickAddRectangleBeamSectionRebar_Position.Items.Add("梁顶部");
				this.cobQuickAddRectangleBeamSectionRebar_Position.SelectedIndex = 0;
				// Default distance is cover plus stirrup diameter, e.g. maskant 25 and an 8 mm
				// stirrup give 33.
				this.txbQuickAddRectangleBeamSectionRebar_Distance.Text = (arbm0.maskant + arbm0.stirrupSBarModel.Diameter).ToString("f0");
				this.setRebarComboBox(this.cobQuickAddRectangleBeamSectionRebar_MidDiameter, arbm0.startSBarModel.symbol, 12, 100);
				this.setRebarComboBox(this.cobQuickAddRectangleBeamSectionRebar_LrDiameter, arbm0.endSBarModel.symbol, 12, 100);
				// Both quick-add counts allow 0 to 99 and are reset to 2 every time a section is
				// loaded.
				this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Minimum = 0;
				this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Maximum = 99;
				this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Value = 2;
				this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Minimum = 0;
				this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Maximum = 99;
				this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Value = 2;

				return true;
			}
			catch (System.Exception ecp)
			{
				// The status bar gets the quoted message followed by the stack trace; the popup is
				// shown only when bolShowErrorMessageInPopupWindow is set.
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				return false;
			}
		}
		///<summary>
		/// 获取或设置RectangleBeamSection控件属性值对应的ArchRectangleBeamModel对象属性值
		///</summary>
		///<param name="arbm0">ArchRectangleBeamModel对象</param>
		private bool getRectangleBeamSectionControlsValue(ArchRectangleBeamModel arbm0)
		{
			try
			{
				// Returns false without touching the model while the controls are being filled.
				// The save handler treats false as "stop".
				if (arbm0 == null || this.bolInitFinished==false) { return false; }

				double dvalue = 0.0;

				arbm0.name = this.txbRectangleBeamSectionName.Text.Trim();
				// Materials and rebars are looked up by the symbol text of each combo's selected
				// item; a combo with no selection throws here and ends in the catch.
				arbm0.concreteModel = this.curModel.getConcreteBySymbol(this.cobRectangleBeamSectionConcreteMaterial.SelectedItem.ToString());
				arbm0.steelMaterial = this.curModel.getSteelMateriaBySymbol(this.cobRectangleBeamSectionSteelMaterial.SelectedItem.ToString());
				arbm0.stirrupSBarModel = this.curModel.getRebarBySymbol(this.cobRectangleBeamSectionStirrup.SelectedItem.ToString());

				// double.Parse uses the current culture and throws on empty or non-numeric text.
				// The catch then returns false, and fields already assigned above stay written to
				// arbm0.
				dvalue = double.Parse(this.txbRectangleBeamSectionMaskant.Text);
				arbm0.maskant = dvalue;
				dvalue = double.Parse(this.txbRectangleBeamSection_b.Text);
				arbm0.baseGeometry.width = dvalue;
				dvalue = double.Parse(this.txbRectangleBeamSection_h.Text);
				arbm0.baseGeometry.height = dvalue;

				// Checked maps to DesignType 1, unchecked to 0.
				arbm0.designType = this.ckbRectangleBeamSectionCheck.Checked ? (DesignType)1 : 0;
				arbm0.startSBarModel = this.curModel.getRebarBySymbol(this.cobRectangleBeamSectionMinDiameter.SelectedItem.ToString());
				arbm0.endSBarModel = this.curModel.getRebarBySymbol(this.cobRectangleBeamSectionMaxDiameter.SelectedItem.ToString());
				// centerDelta is recomputed from the width and height just read, before any
				// displayed coordinate is converted below.
				arbm0.getCenterDelta();

				// The bar list is rebuilt on every call; with the design check off or an empty
				// grid, the model ends up with no bars.
				arbm0.steelModelList.Clear();
				if (this.ckbRectangleBeamSectionCheck.Checked && this.gdataMain.VisibleRowCount > 0)
				{
					// Grid columns are read by position: 0 and 1 are the displayed x and y, 2 the
					// material symbol, 3 the rebar symbol. Stored centre = displayed value −
					// centerDelta.
					foreach (GridDataRow gdrow0 in this.gdataMain.RowCollection)
					{
						SteelCircleModel s0 = new SteelCircleModel();
						s0.steelCenter = new PointModel(
                            double.Parse(gdrow0.ItemCollection[0].ItemData.ToString()) - arbm0.centerDelta.x,
                            double.Parse(gdrow0.ItemCollection[1].ItemData.ToString()) - arbm0.centerDelta.y, 0.0, 0.0);
						s0.steelMaterial = this.curModel.getSteelMateriaBySymbol(gdrow0.ItemCollection[2].ItemData.ToString());
						s0.sbm = this.curModel.getRebarBySymbol(gdrow0.ItemCollection[3].ItemData.ToString());
						arbm0.steelModelList.Add(s0);
					}
				}

				// Section steel is read only when its group is visible; otherwise
				// sectionSteelModelList and sectionType keep whatever the model already had.
				if(this.gpbRectangleBeamSectionSteelOption.Visible==true)
                {
					// The type combo's text selects the SteelType passed to the name lookup. Text
					// that matches none of the five branches keeps this plain SteelModel.
					SteelModel sm0 = new SteelModel();
					if (this.cobRectangleBeamSectionSectionSteelType.Text.Equals("工字钢"))
					{
						sm0 = (SteelIshapedModel)this.curModel.getSectionSteelModelByName(
								this.cobRectangleBeamSectionSectionSteelName.Text.Trim(),
								(int)SteelType.Flange);

					}
					else if (this.cobRectangleBeamSectionSectionSteelType.Text.Equals("箱型钢"))
					{
						sm0 = (SteelRectangleModel)this.curModel.getSectionSteelModelByName(
								this.cobRectangleBeamSectionSectionSteelName.Text.Trim(),
								(int)SteelType.SteelRectangle);
					}
					else if (this.cobRectangleBeamSectionSectionSteelType.Text.Equals("环形钢"))
					{
						sm0 = (SteelRingModel)this.curModel.getSectionSteelModelByName(
								this.cobRectangleBeamSectionSectionSteelName.Text.Trim(),
								(int)SteelType.Pipe);
					}
					else if (this.cobRectangleBeamSectionSectionSteelType.Text.Equals("十字钢"))
					{
						sm0 = (SteelCrossModel)this.curModel.getSectionSteelModelByName(
								this.cobRectangleBeamSectionSectionSteelName.Text.Trim(),
								(int)SteelType.Cross);
					}
					else if (this.cobRectangleBeamSectionSectionSteelType.Text.Equals("多边形钢"))
					{
						sm0 = (SteelPolygonModel)this.curModel.getSectionSteelModelByName(
								this.cobRectangleBeamSectionSectionSteelName.Text.Trim(),
								(int)SteelType.Polygon);
					}

                    // Once the group is visible, the section becomes a section-steel beam even
                    // when no steel was found; with sm0 null the steel list is left empty.
                    arbm0.sectionSteelModelList.Clear();
                    arbm0.sectionType = SectionType.SectionSteelBeamSection;
                    if (sm0 != null)
					{
						arbm0.sectionSteelModelList.Add(sm0);
						sm0.sectionSteelMaterial.sectionSteelMaterialType = this.cobRectangleBeamSectionSectionSteelMaterial.Text.Trim();

						// The angle stored is the angle combo's selected index, the same value
						// setRotateAngleComboBox receives when the panel is filled.
						sm0.getGeometry(null).geometryAngle = this.cobRectangleBeamSectionSectionSteelAngle.SelectedIndex;
						dvalue = double.Parse(this.txbRectangleBeamSectionSectionSteelX.Text);
						sm0.steelCenter.x = dvalue - arbm0.centerDelta.x;
						dvalue = double.Parse(this.txbRectangleBeamSectionSectionSteelY.Text);
						sm0.steelCenter.y = dvalue - arbm0.centerDelta.y;

						// The list ends holding only this one steel.
						arbm0.sectionSteelModelList.Clear();
						arbm0.sectionSteelModelList.Add(sm0);
					}
                }

				return true;
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				return false;
			}
		}
		///<summary>
		/// 设置保存按钮状态
		///</summary>
		private void setRectangleBeamSectionNeedSaveState(bool bolModified = true)
		{
            // The Save button's enabled state is the only unsaved-changes marker; it defaults to
            // true.
            this.btnSaveRectangleBeamSection.Enabled = bolModified;
		}
		///<summary>
		/// 修改截面信息
		///</summary>
		///<param name="tnode0">树节点</param>
		///<param name="arbm0">要修改的截面对象</param>
		private void modifyRectangleBeamSection(TreeNode tnode0, ArchRectangleBeamModel arbm0, BorderType borderType = BorderType.RectangleBeam, SectionType sectionType = SectionType.BeamSection)
		{
			try
			{
				// Change handlers stay inert until every control is filled and the flag is set
				// again further down.
				this.bolInitFinished = false;
				this.archRectangleBeam0 = arbm0;

				// A null model means a new section. It gets a prefix plus a four-digit number,
				// e.g. maxSectioNumber 7 gives "RectBeam0007", and the counter then advances. Any
				// other borderType leaves archRectangleBeam0 null, so the next line throws into
				// the catch.
				if (arbm0 == null)
				{
					this.maxSectioNumber = this.getMaxSectionNumber();

					if (borderType == BorderType.RectangleSteelBeam)     // 型钢梁
                    {
						this.archRectangleBeam0 = new ArchRectangleBeamModel();
						this.archRectangleBeam0.sectionType = SectionType.SectionSteelBeamSection;
						this.archRectangleBeam0.name = string.Format("{0}{1:D4}", "RSteelBeam", this.maxSectioNumber++);
					}
					else if (borderType == BorderType.RectangleBeam)
					{
						this.archRectangleBeam0 = new ArchRectangleBeamModel();
						this.archRectangleBeam0.name = string.Format("{0}{1:D4}", "RectBeam", this.maxSectioNumber++);
					}

					// isModify false marks a section not yet in the project, so saving adds it
					// instead of replacing an entry.
					this.archRectangleBeam0.isModify = false;
					this.archRectangleBeam0.setRebarCount(this.curModel);
				}

				// From here on, arbm0 and archRectangleBeam0 refer to the same model.
				arbm0 = this.archRectangleBeam0;
				this.tnodeSectionModify = tnode0;

				// The middle and right panels are emptied before the beam panel and graph panel
				// are added back below.
				this.panMidMain.Controls.Clear();
				this.panRightBottomMain.Controls.Clear();
				this.panRightBottomMain.Visible = false;
				this.setAllControlsEnableState(panRectangleBeamSection, true);

				this.setRectangleBeamSectionControlsValue(archRectangleBeam0);

				this.bolInitFinished = true;

				// New sections start with Save enabled; existing ones start with it disabled until
				// something changes.
				this.setRectangleBeamSectionNeedSaveState(!arbm0.isModify);
				this.panRightTopMain.Controls.Clear();
				this.panRightTopMain.Controls.Add(this.panRightTopGraph);
				this.panRightTopMain.Visible = true;
				this.panRightTopGraph.Visible = true;

				// Called before each Paint subscription, here and in redrawRectangleBeamSection.
				this.clearPanelEventHandler(this.panRightTopGraph);
				// Reads the controls back into archRectangleBeam0 itself, not a clone. Display
				// rounding ("f0") and combo defaults are therefore written into the stored model
				// before the first paint.
				this.getRectangleBeamSectionControlsValue(this.archRectangleBeam0);
				// This painter draws the stored model; the first redrawRectangleBeamSection
				// replaces it with one that draws a clone.
				panRightTopGraph.Paint += delegate (object s0, PaintEventArgs e0)
				{
					panGraph_Section_Paint(this.panRightTopGraph, this.archRectangleBeam0);
				};
				this.panRightTopGraph.Refresh();

				this.panMidMain.Controls.Add(this.panRectangleBeamSection);
				this.panMidMain.Refresh();
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		///<summary>
		/// 选中截面类型改变
		///</summary>
		///<param name="sender">发送对象</param>
		///<param name="e">事件参数</param>
		private void cobRectangleBeamSectionSectionSteelType_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The name list is refilled for the new type with an empty preselected name, and
				// the redraw then uses whatever name that leaves.
				this.setSectionSteelNameComboBox(this.cobRectangleBeamSectionSectionSteelName, this.cobRectangleBeamSectionSectionSteelType.Text, "");
				this.redrawRectangleBeamSection();
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		///<summary>
		/// 左右最小最大直径改变
		///</summary>
		///<param name="sender">发送对象</param>
		///<param name="e">事件参数</param>
		private void cobRectangleBeamSectionMinMaxDiameter_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Ignored while the panel is being filled.
				if (this.bolInitFinished)
				{
					// Both lookups use the selected symbols; a symbol with no rebar makes the
					// Diameter reads below throw into the catch.
					RebarModel rm0 = this.curModel.getRebarBySymbol(this.cobRectangleBeamSectionMinDiameter.SelectedItem.ToString());
					RebarModel rm1 = this.curModel.getRebarBySymbol(this.cobRectangleBeamSectionMaxDiameter.SelectedItem.ToString());

					// Only with the design check off, min is kept no larger than max by moving the
					// other box. For example, setting min to 25 while max is 20 sets max to 25. If
					// that raises this handler again, the diameters are then equal and nothing
					// further changes.
					if (this.ckbRectangleBeamSectionCheck.Checked == false)
					{
						if (((ComboBox)sender).Name.Equals(cobRectangleBeamSectionMinDiameter.Name))
						{
							if (rm1.Diameter < rm0.Diameter)
							{
								this.cobRectangleBeamSectionMaxDiameter.SelectedItem = this.cobRectangleBeamSectionMinDiameter.Text;
							}
						}
						else if (((ComboBox)sender).Name.Equals(cobRectangleBeamSectionMaxDiameter.Name))
						{
							if (rm1.Diameter < rm0.Diameter)
							{
								this.cobRectangleBeamSectionMinDiameter.SelectedItem = this.cobRectangleBeamSectionMaxDiameter.Text;
							}
						}
					}

					this.redrawRectangleBeamSection();
				}
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		///<summary>
		/// 控件值改变
		///</summary>
		///<param name="sender">发送对象</param>
		///<param name="e">事件参数</param>
		private void rectangleBeamSectionControlsValueChanged(object sender, EventArgs e)
		{
			try
			{
				double wValue, hValue, maskantValue;
				string errorInfo = "";

				wValue = double.Parse(this.txbRectangleBeamSection_b.Text.ToString().Trim());
				hValue = double.Parse(this.txbRectangleBeamSection_h.Text.ToString().Trim());
				maskantValue = double.Parse(this.txbRectangleBeamSectionMaskant.Text.ToString().Trim());

				// Width and height must lie in 100–10000; cover must lie between 0 and 30% of the
				// smaller side, e.g. 90 for a 300×600 beam. Here the messages are only shown and
				// the drawing still updates; the save handler repeats these checks and refuses to
				// save.
				if (wValue > 10000.0 || wValue < 100.0)
				{
					errorInfo += string.Format("梁宽度超出范围[{0}-{1}]", 100, 10000);
				}
				if (hValue > 10000.0 || hValue < 100.0)
				{
					errorInfo += " " + string.Format("梁高度超出范围[{0}-{1}]", 100, 10000);
				}
				if (maskantValue > (Math.Min(wValue, hValue) * 0.3) || maskantValue < 0)
				{
					errorInfo += " " + string.Format("保护层厚度设置不合理");
				}
				if (errorInfo.Length > 0)
				{
					this.stabpInfo0.Text = errorInfo.Trim();
				}
				else
				{
					this.stabpInfo0.Text = "";
				}
				this.redrawRectangleBeamSection(true);
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		///<summary>
		/// 选中截面截面验算复选框改变
		///</summary>
		///<param name="sender">发送对象</param>
		///<param name="e">事件参数</param>
		private void ckbRectangleBeamSectionCheck_CheckStateChanged(object sender, EventArgs e)
		{
			// When the box is off, the manual rebar group is hidden, and
			// getRectangleBeamSectionControlsValue also discards the grid bars.
			if (this.ckbRectangleBeamSectionCheck.Checked == true)
			{
				this.gpbRectangleBeamSectionManualSteel.Visible = true;
			}
			else
			{
				this.gpbRectangleBeamSectionManualSteel.Visible = false;
			}

			// Does nothing while bolInitFinished is false, as during
			// setRectangleBeamSectionControlsValue.
			this.redrawRectangleBeamSection();
		}
		///<summary>
		/// 保存按钮点击
		///</summary>
		///<param name="sender">发送对象</param>
		///<param name="e">事件参数</param>
		private void btnSaveRectangleBeamSection_Click(object sender, EventArgs e)
		{
			try
			{
				int sectionIndex = -1;

				// Works on a clone, so failed validation or a name clash leaves archRectangleBeam0
				// unchanged.
				ArchRectangleBeamModel arbm0 = (ArchRectangleBeamModel)this.archRectangleBeam0.clone();
				// False covers both parse errors, already reported by that method's catch, and the
				// not-yet-initialised state.
				if (getRectangleBeamSectionControlsValue(arbm0) == false)
				{
					return;
				}

				string errorInfo = "";
				if (arbm0.baseGeometry.width > 10000.0 || arbm0.baseGeometry.width < 100.0)
				{
					errorInfo += string.Format("梁宽度超出范围[{0}-{1}]", 100, 10000);
				}
				if (arbm0.baseGeometry.height > 10000.0 || arbm0.baseGeometry.height < 100.0)
				{
					errorInfo += " " + string.Format("梁高度超出范围[{0}-{1}]", 100, 10000);
				}
				if (arbm0.maskant > (Math.Min(arbm0.baseGeometry.width, arbm0.baseGeometry.height) * 0.3) || arbm0.maskant < 0)
				{
					errorInfo += " " + string.Format("保护层厚度设置不合理");
				}
				if (errorInfo.Length > 0)
				{
					// Thrown so the shared catch shows the collected messages.
					throw new Exception(errorInfo);
				}

				string vstring;
				if (arbm0.isModify)
				{
					// The existing entry is found by the tree node's text, the old name. A rename
					// is accepted unless another section already uses the new name.
					sectionIndex = this.curProject.getSectionIndexByName(this.tnodeSectionModify.Text);
					if (sectionIndex >= 0)
					{
						int sameNameIndex = this.curProject.getSectionIndexByName(arbm0.name);
						if (sameNameIndex >= 0 && sameNameIndex != sectionIndex)
						{
							errorInfo = string.Format("截面名称\"{0}\"已存在，请重新修改", arbm0.name);
							MessageBoxEx.Show(this.panMidMain, errorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							this.stabpInfo0.Text = errorInfo.Trim();
							return;
						}
						this.curProject.sectionList[sectionIndex] = arbm0.clone();
						this.tnodeSectionModify.Text = arbm0.name;
					}
					else
					{
						throw new Exception("异常错误：保存截面失败(未找到修改的截面)");
					}
				}
				else
				{
					// A new section's name must not match any existing section name; its tree
					// parent is chosen from sectionType.
					sectionIndex = this.curProject.getSectionIndexByName(arbm0.name);
					if (sectionIndex < 0)
					{
						TreeNode tnode0 =null;
						TreeNode tnode1 = new TreeNode(arbm0.name);

						// The zero value of SectionType goes under the tnodRegularColumnSection
						// node.
						if (arbm0.sectionType == 0)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodRegularColumnSection", tvLeftSections);
						}
						else if (arbm0.sectionType == SectionType.UnregularColumnSection)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
						}
						else if (arbm0.sectionType == SectionType.PolygonColumnSection)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
						}
						else if (arbm0.sectionType == SectionType.SectionSteelColumnSection)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
						}
						else if (arbm0.sectionType == SectionType.WallSection)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
						}
						else if (arbm0.sectionType == SectionType.BeamSection)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
						}
						else if (arbm0.sectionType == SectionType.SectionSteelBeamSection)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
						}
						else if (arbm0.sectionType == SectionType.ReinforcedColumnSection)
						{
							tnode0 = this.getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
						}

						// With no matching root node, nothing is added to the tree or the project.
						if (tnode0 == null)
						{
							throw new Exception("异常错误：保存截面失败(未找到截面根节点)");
						}

						tnode0.Nodes.Add(tnode1);
						tnode0.ExpandAll();
						tnode0.EnsureVisible();

						// Both the panel's model and the clone are flagged, and tnodeSectionModify
						// points at the new node, so the next save on this panel takes the modify
						// branch.
						this.archRectangleBeam0.isModify = true;
						arbm0.isModify = true;

						this.curProject.sectionList.Add(arbm0.clone());
						this.tnodeSectionModify = tnode1;
					}
					else
					{
						errorInfo= string.Format("截面名称\"{0}\"已存在，请重新修改", arbm0.name);
						MessageBoxEx.Show(this.panMidMain, errorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						this.stabpInfo0.Text = errorInfo.Trim();
						return;
					}
				}

				// Save stays disabled until the next redraw or grid edit enables it.
				this.setRectangleBeamSectionNeedSaveState(false);

				vstring = string.Format("截面\"{0}\"保存成功", arbm0.name);
				this.stabpInfo0.Text = vstring;
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		///<summary>
		/// 快速添加钢筋按钮点击
		///</summary>
		///<param name="sender">发送对象</param>
		///<param name="e">事件参数</param>
		private void btnQuickAddRectangleBeamSectionRebar_Click(object sender, EventArgs e)
		{
			try
			{
				double LrSpace; // 底部混凝土出去箍筋和过侧筋后的长度
				double MidSSpace; // 对应侧筋间距
				double xPosition, topOrBottomyPosition, midRebarYPosition;
				// The corner count is rounded down to an even number, since bars are placed in
				// mirrored pairs: 5 becomes 4 and 1 becomes 0. A total under 2 is rejected.
				int MidNumber = (int)this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber.Value;
				int LrNumber = (int)this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber.Value;
				LrNumber /= 2;
				LrNumber *= 2;
				int RebarTotal = MidNumber + LrNumber;
				string xPos, yPos, material, model;
				RebarModel LrRebarModel = this.curModel.getRebarBySymbol(this.cobQuickAddRectangleBeamSectionRebar_LrDiameter.Text);
				RebarModel MidRebarModel = this.curModel.getRebarBySymbol(this.cobQuickAddRectangleBeamSectionRebar_MidDiameter.Text);
				if (RebarTotal < 2 || LrRebarModel == null || MidRebarModel == null)
				{
					string info = string.Format("钢筋数量[{0},{1}]、型号设置错误", LrNumber, MidNumber);
					this.stabpInfo0.Text = info.Trim();
					return;
				}

				ArchRectangleBeamModel arbm0 = (ArchRectangleBeamModel)this.archRectangleBeam0.clone();
				// Reads the current controls into a clone, so the layout uses unsaved width, cover
				// and stirrup values.
				this.getRectangleBeamSectionControlsValue(arbm0);
				arbm0.getCenterDelta();
				// Clear width is what remains after cover, stirrups and every bar diameter, split
				// into RebarTotal − 1 equal gaps. With b=300, cover 25, stirrup 8, two 20 mm
				// corner bars and two 16 mm middle bars: 300−50−16−40−32 = 162, gap 54.
				LrSpace = arbm0.baseGeometry.width - arbm0.maskant * 2 - arbm0.stirrupSBarModel.Diameter * 2 - LrRebarModel.Diameter * LrNumber - MidNumber * MidRebarModel.Diameter;
				MidSSpace = LrSpace / (RebarTotal - 1);
				// LrSpace is reused as the x of the left inner stirrup face, measured from the
				// centre: 25+8−150 = −117 in the example.
				LrSpace = arbm0.maskant + arbm0.stirrupSBarModel.Diameter - arbm0.baseGeometry.width * 0.5;
				// For the top, y = h/2 − (cover + stirrup + d/2); for the bottom the same distance
				// is measured up from −h/2. With h=600 and d=20 the bottom row is at 25+8+10−300 =
				// −257.
				if (this.cobQuickAddRectangleBeamSectionRebar_Position.SelectedIndex == 1)
				{
					topOrBottomyPosition = arbm0.baseGeometry.height * 0.5 - (arbm0.maskant + arbm0.stirrupSBarModel.Diameter + LrRebarModel.Diameter * 0.5);
					midRebarYPosition = arbm0.baseGeometry.height * 0.5 - (arbm0.maskant + arbm0.stirrupSBarModel.Diameter + MidRebarModel.Diameter * 0.5);
				}
				else
				{
					topOrBottomyPosition = arbm0.maskant + arbm0.stirrupSBarModel.Diameter + LrRebarModel.Diameter * 0.5 - arbm0.baseGeometry.height * 0.5;
					midRebarYPosition = arbm0.maskant + arbm0.stirrupSBarModel.Diameter + MidRebarModel.Diameter * 0.5 - arbm0.baseGeometry.height * 0.5;
				}
				// Corner bar i sits at −117 + 10 + (54+20)·i; for i=0 that is −107, and its mirror
				// is +107.
				for (int i = 0; i < LrNumber / 2; i++)
				{
					xPosition = LrSpace + LrRebarModel.Diameter * 0.5 + (MidSSpace + LrRebarModel.Diameter) * i;
					xPos = (xPosition + arbm0.centerDelta.x).ToString("f0");
					yPos = (topOrBottomyPosition + arbm0.centerDelta.y).ToString("f0");
					material = arbm0.steelMaterial.symbol;
					model = LrRebarModel.symbol;

					this.AddNewRow_RectangleBeamSectionSteelList(xPos, yPos, material, model, false, -1);
					// The right bar mirrors the left one about the section centre. Its text is
					// offset by centerDelta.x, like the left bar.
					xPosition = -xPosition;
					xPos = (xPosition + arbm0.centerDelta.x).ToString("f0");
					this.AddNewRow_RectangleBeamSectionSteelList(xPos, yPos, material, model, false, -1);
				}
				// Moves the start past the left corner bars: −117 + (54+20)·2/2 = −43.
				LrSpace += (MidSSpace + LrRebarModel.Diameter) * LrNumber / 2;
				// Places MidNumber middle bars left to right. In the example, i=0 gives −43+8 =
				// −35 and i=1 gives −35+54+16 = 35, symmetric with the corners.
				for (int i = 0; i < RebarTotal - LrNumber; i++)
				{
					xPosition = LrSpace + MidRebarModel.Diameter * 0.5 + (MidSSpace + MidRebarModel.Diameter) * i;
					xPos = (xPosition + arbm0.centerDelta.x).ToString("f0");
					yPos = (midRebarYPosition + arbm0.centerDelta.y).ToString("f0");
					material = arbm0.steelMaterial.symbol;
					model = MidRebarModel.symbol;

					this.AddNewRow_RectangleBeamSectionSteelList(xPos, yPos, material, model, false, -1);
				}

				// The grid is rebound and laid out again so the added rows become visible.
				this.grdRectangleBeamSectionRebar.GridControlData = this.gdataMain;
				this.grdRectangleBeamSectionRebar.AdjustLayout();
				this.grdRectangleBeamSectionRebar.Refresh();
				this.panMidMain.Refresh();

				this.gpbRectangleBeamSectionRebarNew.Visible = false;
				this.btnAddRectangleBeamSectionRebar.Enabled = true;

				string vinfo = string.Format("成功添加{0}根钢筋", RebarTotal);
				this.stabpInfo0.Text = vinfo;

				this.redrawRectangleBeamSection();
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		///<summary>
		/// GridRectangleBeamSectionRebar值发生变化
		///</summary>
		///<param name="sender">发送对象</param>
		///<param name="e">事件参数</param>
		private void grdRectangleBeamSectionRebar_DataItemUpdated(object sender, DataItemUpdatedEventArgs e)
		{
			// Any edit to a grid cell marks the section unsaved and redraws it.
			this.setRectangleBeamSectionNeedSaveState(true);
			this.redrawRectangleBeamSection();
		}
		///<summary>
		/// 重绘截面图形
		///</summary>
		private void redrawRectangleBeamSection(bool bolAllReset = false)
		{
			// Does nothing until modifyRectangleBeamSection has finished filling the panel.
			if (this.bolInitFinished)
			{
				// The painter captures this clone, so the drawing shows the current control values
				// while the stored model stays untouched.
				ArchRectangleBeamModel arbm0 = (ArchRectangleBeamModel)this.archRectangleBeam0.clone();
				this.getRectangleBeamSectionControlsValue(arbm0);

				// Every redraw enables Save, so any control change that reaches here marks the
				// section as changed.
				this.setRectangleBeamSectionNeedSaveState(true);
				this.clearPanelEventHandler(this.panRightTopGraph);
				panRightTopGraph.Paint += delegate (object s0, PaintEventArgs e0)
				{
					panGraph_Section_Paint(this.panRightTopGraph, arbm0);
				};
				this.panRightTopGraph.Refresh();
			}
		}

		///<summary>
		/// 设置RectangleWallSection控件的值
		///</summary>
		///<param name="arwm0">ArchRectangleWallModel对象</param>
		private bool setRectangleWallSectionControlsValue(ArchRectangleWallModel arwm0)
		{
			try
			{
				if (arwm0 == null) { return false; }

				// Suppresses change handlers while filling; this method does not set the flag
				// back.
				this.bolInitFinished = false;
				this.txbRectangleWallSectionName.Text = arwm0.name;
				this.setConcreteMaterialComboBox(this.cobRectangleWallSectionConcreteMaterial, arwm0.concreteModel.symbol);
				this.setRebarMaterialComboBox(this.cobRectangleWallSectionSteelMaterial, arwm0.steelMaterial.symbol);
				this.setRebarComboBox(this.cobRectangleWallSectionStirrup, arwm0.stirrupSBarModel.symbol, 6, 16);

				this.txbRectangleWallSectionMaskant.Text = arwm0.maskant.ToString("f0");
				this.ckbRectangleWallSectionCheck.Checked = (arwm0.designType != 0) ? true : false;
				this.ckbRectangleWallSectionCheck_CheckStateChanged(null, null);

				this.txbRectangleWallSection_bw.Text = arwm0.baseGeometry.bw.ToString("f0");
				this.txbRectangleWallSection_hw.Text = arwm0.baseGeometry.hw.ToString("f0");
				this.txbRectangleWallSection_ly.Text = arwm0.baseGeometry.ly.ToString("f0");
				// Unlike the other values, the axial compression ratio uses default formatting, so
				// its decimals are kept.
				this.txbRectangleWallSection_axialCompressionRatio.Text = arwm0.axialCompressionRatio.ToString();
				this.ckbRectangleWallSectionBoundaryRestraintUnit.Checked = arwm0.isBoundaryRestraintUnit;
				this.ckbRectangleWallSectionBottomReinforceArea.Checked = arwm0.isBottomReinforceArea;
				// The "D" format applies only to integer types, so hLength must be integral; it
				// prints without padding.
				this.txbRectangleWallSectionLongitudinalBarDistance.Text = arwm0.hLength.ToString("D");
				this.setRebarComboBox(this.cobRectangleWallSectionLongitudinalBar, arwm0.hSBarModel.symbol, 12, 20);
				this.setRebarComboBox(this.cobRectangleWallSectionLeftRebar, arwm0.LhSBarModel.symbol, 12, 100);
				this.setRebarComboBox(this.cobRectangleWallSectionRightRebar, arwm0.RhSBarModel.symbol, 12, 100);
				// A zero sameCount unchecks the box. The handler is called directly so the
				// dependent controls match the box even when Checked did not change.
				this.ckbRectangleWallSectionLrSame.Checked = (arwm0.sameCount == 0) ? false : true;
				this.ckbRectangleWallSectionLrSame_CheckedChanged(null, null);
				this.setNudRectangleWallSectionNumberValueMaxMin(arwm0, false);

				return true;
			}
			catch (System.Exception ecp)
			{
				string info = string.Format("\"{0}\"{1}", ecp.Message.ToString(), ecp.StackTrace.ToString());
				this.stabpInfo0.Text = info;
				if (this.bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(this.panMidMain, ecp.StackTrace.ToString().Replace("\r\n", ""), ecp.Message.ToString().Replace("\r\n", ""),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				return false;
			}
		}

		#endregion
	}
}
