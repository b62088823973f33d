using BCGSoft.ControlBars;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.Shared;
using BCGSoft.Shared;
using Com.BitAnswer.Library;
#if WPF
using HelixToolkit.Wpf;
#endif
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
#if WPF
using System.Windows.Media;
using System.Windows.Media.Media3D;
#endif
using System.Xml.Serialization;
using Color = System.Drawing.Color;
using Container = System.ComponentModel.Container;
using Point = System.Drawing.Point;

namespace ValvoTec
{
	public partial class ValvoTec : Form
	{
		/// <summary>
		/// Gathers the checked units for a run and prepares the sections they use: it refreshes
		/// unit-to-section links, marks the sections in use, and splits each one into parts using
		/// the project partition settings. For reinforced column sections, the original section's
		/// parts are merged in as well.
		/// </summary>
		private List<UnitModel> getColumnListChecked()
		{
			var columnListChecked = new List<UnitModel>();
			try
			{
				// Every section's checked flag is cleared first, so a section is marked only when
				// at least one checked unit refers to it below.
				for (var i = 0; i < curProject.sectionList.Count; i++)
				{
					curProject.sectionList[i].isChecked = false;
				}
				setProjectColumnCkeckedStatus();
				for (var i = 0; i < curProject.unitList.Count; i++)
				{
					// The section is looked up again by name on every run, so a unit picks up a
					// renamed or edited section, and a modified section marks all its units as
					// modified.
					curProject.unitList[i].section = curProject.getSectionByName(curProject.unitList[i].secName);
					if (curProject.unitList[i].section.isModify)
					{
						curProject.unitList[i].isModify = true;
					}
					if (curProject.unitList[i].ischecked)
					{
						columnListChecked.Add(curProject.unitList[i]);
						curProject.unitList[i].section.isChecked = true;
					}
				}
				for (var i = 0; i < curProject.sectionList.Count; i++)
				{
					var section = curProject.sectionList[i];
					var geometry = section.getGeometry();
					// Partition settings are copied onto every section's geometry, checked or not,
					// but only checked sections are split.
					geometry.partitionType = curProject.partitionType;
					geometry.stripHeight = curProject.stripHeight;
					geometry.gridLength = curProject.gridLength;
					if (curProject.sectionList[i].isChecked)
					{
						section.split();
						if (section.sectionType == SectionType.ReinforcedColumnSection)
						{
							var oldSection = section.getOldSection();
							var oldGeometry = oldSection.getGeometry();
							oldGeometry.partitionType = curProject.partitionType;
							oldGeometry.stripHeight = curProject.stripHeight;
							oldGeometry.gridLength = curProject.gridLength;
							oldSection.split();
							foreach (var part in oldSection.cParts)
							{
								// The old section's parts are added to the new section with
								// negated area, so the combined part list subtracts the old
								// geometry from the new one. The area is flipped before clone() so
								// the clone carries the negative value, then flipped back so
								// oldSection keeps its own positive areas.
								part.area = -part.area;
								section.cParts.Add(part.clone());
								part.area = -part.area;
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				// The message and the full stack trace go to the status bar; the popup appears
				// only when bolShowErrorMessageInPopupWindow is set. Any exception stops the loops
				// part way, and the units collected so far are still returned.
				var str = $"\"{exception.Message.ToString()}\"{exception.StackTrace.ToString()}";
				stabpInfo0.Text = str;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, exception.StackTrace.ToString().Replace("\r\n", ""),
						exception.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			return columnListChecked;
		}

		private void tbbRunMain_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
		{
			try
			{
				try
				{
					// The license check runs before any UI state changes. If it fails, the process
					// exits at once, so the finally block below never re-enables the controls.
					var v = new BitAnswer();
					v.Login(null, "", LoginMode.Auto);
				}
				catch (BitAnswerException ex)
				{
					MessageBoxEx.Show(panMidMain, $"未找到可用的许可[{ex.Message}]", "许可错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Environment.Exit(0);
				}
				tbbRunMain.Enabled = false;
				btnUnitsRunResultClose.Enabled = true;
				btnUnitsRunResultCancel.Enabled = true;
				btnUnitsRunResultCancel.Visible = true;
				panMidMain.Controls.Clear();
				tvLeftSections.Enabled = false;
				tvLeftUnits.Enabled = false;
				obpUnit.Visible = false;
				obpSection.Visible = false;
				obpMaterial.Visible = false;
				obpSectionSteel.Visible = false;
				panMidMain.Controls.Add(panUnitsRunResult);
				// This allows two worker threads per logical processor, for example 16 on an
				// 8-core machine.
				var processorCount = Environment.ProcessorCount * 2;
				getProjectOptions();
				columnRunList = getColumnListChecked();
				var totalCount = columnRunList.Count;
				var designerThreadModelList = new List<DesignerThreadModel>();
				for (var index = 0; index < totalCount; index++)
				{
					designerThreadModelList.Add(new DesignerThreadModel(curProject,columnRunList[index], curModel));
				}
				// Each unit adds up to 10000 progress units, so the bar's total scales with the
				// number of units. For example, 3 units give a total of 30000.
				stabpProgress.TotalProgress = 10000 * totalCount;
				stabpProgress.CurrProgress = 0;
                curModel.isMaterialUseDesignValue = curProject.isMaterialUseDesignValue;
				// The parallel loop runs off the UI thread. Exceptions from it, including
				// cancellation, are swallowed here, so failures show up only through each model's
				// getCalInfo text.
				Task.Run(() =>
				{
					var parallelOptions = new ParallelOptions
					{
						MaxDegreeOfParallelism = processorCount,
						CancellationToken = cts.Token
					};
					try
					{
						parallelLoopResult = Parallel.For(0, totalCount, parallelOptions, delegate (int i, ParallelLoopState parallelLoopState)
						{
							DesignerThread(designerThreadModelList[i], parallelLoopState);
						});
					}
					catch (OperationCanceledException)
					{
					}
					catch (AggregateException)
					{
					}
					catch (Exception)
					{
					}
				});
				// parallelLoopResult is the field written by the background task. On the first
				// check it can still hold the result of an earlier run, and the iFinishedCount
				// test is what keeps the loop waiting until this run's models finish.
				iFinishedCount = 0;
				// This polling loop runs on the UI thread and handles its messages (取消计算) while it waits a second.
				// Status is rebuilt from scratch on each pass, so all counters are reset before
				// they are summed again. The loop ends once every model reports finished, or at
				// the first cancel or break.
				while (!parallelLoopResult.IsCompleted || iFinishedCount < totalCount)
				{
					strRunResult = $"开始计算构件配筋，总共需要计算{totalCount}个构件\r\n\r\n";
					iProgressCount = 0;
					iFinishedCount = 0;
					for (var index = 0; index < totalCount; index++)
					{
						strRunResult = strRunResult + designerThreadModelList[index].getCalInfo() + "\r\n";
						iProgressCount += designerThreadModelList[index].getProgress();
						if (designerThreadModelList[index].finished)
						{
							iFinishedCount++;
						}
					}
					strRunResult += $"\r\n总共需要计算{totalCount}个构件，其中{iFinishedCount}个已经计算完成\r\n";
					txbUnitsRunResultInfo.Text = strRunResult;
					stabpProgress.CurrProgress = iProgressCount;
					if (cts.IsCancellationRequested || parallelLoopResult.LowestBreakIteration.HasValue)
					{
						break;   // the final pass below says the run was cancelled
					}
					txbUnitsRunResultInfo.AppendText("\r\n");
					txbUnitsRunResultInfo.ScrollToCaret();
					txbUnitsRunResultInfo.Refresh();
					for (var wait = 0; wait < 10 && !cts.IsCancellationRequested; wait++) { Application.DoEvents(); Thread.Sleep(100); }
				}
				// One last pass after the loop makes the text and the progress bar show the final
				// state of each model, including after a cancel.
				strRunResult = $"开始计算构件配筋，总共需要计算{totalCount}个构件\r\n\r\n";
				iProgressCount = 0;
				iFinishedCount = 0;
				for (var index = 0; index < totalCount; index++)
				{
					strRunResult = strRunResult + designerThreadModelList[index].getCalInfo() + "\r\n";
					iProgressCount += designerThreadModelList[index].getProgress();
					if (designerThreadModelList[index].finished)
					{
						iFinishedCount++;
					}
				}
				strRunResult += $"\r\n总共需要计算{totalCount}个构件，其中{iFinishedCount}个已经计算完成\r\n";
				if (cts.IsCancellationRequested) strRunResult += $"\r\n计算被取消,{iFinishedCount}个构件已经计算完成\r\n";
				txbUnitsRunResultInfo.Text = strRunResult;
				txbUnitsRunResultInfo.AppendText("\r\n");
				txbUnitsRunResultInfo.ScrollToCaret();
				txbUnitsRunResultInfo.Refresh();
				stabpProgress.CurrProgress = iProgressCount;
			}
			catch (Exception exception)
			{
				var str = $"\"{exception.Message}\"{exception.StackTrace}";
				stabpInfo0.Text = str;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
						exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			finally
			{
				// cts is disposed after every run, so a new CancellationTokenSource must be
				// assigned before the next run; otherwise Cancel on a disposed source throws.
				cts.Dispose();
				cts = new CancellationTokenSource();
				tbbRunMain.Enabled = true;
				btnUnitsRunResultClose.Enabled = true;
				btnUnitsRunResultCancel.Enabled = false;
				btnUnitsRunResultCancel.Visible = false;
				obpUnit.Visible = true;
				obpSection.Visible = true;
				obpMaterial.Visible = true;
				obpSectionSteel.Visible = true;
				tvLeftSections.Enabled = true;
				tvLeftUnits.Enabled = true;
			}
		}

		/// <summary>
		/// Only the token source is cancelled here. The workers have to observe it for the run to
		/// stop early.
		/// </summary>
		private void btnUnitsRunResultCancel_Click(object sender, EventArgs e)
		{
			cts.Cancel();
		}

		private void btnUnitsRunResultClose_Click(object sender, EventArgs e)
		{
			tbbRunMain.Enabled = true;
			btnUnitsRunResultClose.Enabled = false;
			btnUnitsRunResultCancel.Enabled = false;
			btnUnitsRunResultCancel.Visible = false;
			obpUnit.Visible = true;
			obpSection.Visible = true;
			obpMaterial.Visible = true;
			obpSectionSteel.Visible = true;
			tvLeftSections.Enabled = true;
			tvLeftUnits.Enabled = true;
			panMidMain.Controls.Clear();
			panMidMain.Controls.Add(panMidUnitMain);
			panMidMain.Refresh();
		}

		private void tbbRunInfo_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
		{
			btnUnitsRunResultClose.Enabled = true;
			btnUnitsRunResultCancel.Visible = false;
			panMidMain.Controls.Clear();
			panMidMain.Controls.Add(panUnitsRunResult);
			panMidMain.Refresh();
		}

		private void AddNewRow_UnitSteelResult(string name, string area, string steelpercent, string ratio,
			string steelinfo, bool readOnly = false, int rowIndex = -1)
		{
			try
			{
				var row = new GridDataRow();
				// An index outside 0..Count, including the default -1, appends the row at the end.
				// Count itself is a valid insert position.
				if (rowIndex < 0 || rowIndex > gdataLeft.RowCollection.Count)
				{
					rowIndex = gdataLeft.RowCollection.Count;
				}
				row.VisualStyle = new GridCellVisualStyle();
				row.VisualStyle.Font = new Font("宋体", 9f);
				row.ReadOnly = readOnly;
				if (readOnly)
				{
					row.VisualStyle.ForeColor = Color.Gray;
				}
				// Cell column order must match the grid columns: name, area, steel percent, ratio,
				// bar info.
				AddCell((GridDataType)1, name, 0, row, (GridContentAlignmentFlags)18);
				AddCell((GridDataType)1, area, 1, row, (GridContentAlignmentFlags)18);
				AddCell((GridDataType)1, steelpercent, 2, row, (GridContentAlignmentFlags)18);
				AddCell((GridDataType)1, ratio, 3, row, (GridContentAlignmentFlags)18);
				AddCell((GridDataType)1, steelinfo, 4, row, (GridContentAlignmentFlags)18);
				gdataLeft.RowCollection.Insert(rowIndex, row);
			}
			catch (Exception exception)
			{
				var str = $"\"{exception.Message}\"{exception.StackTrace}";
				stabpInfo0.Text = str;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
						exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Lists only the passing schemes of a calculated unit, numbered from 001 in list order.
		/// Uncalculated or null units leave the grid unchanged.
		/// </summary>
		private void setMidUnitSteelResultList(UnitModel um0)
		{
			try
			{
				if (um0 == null || !um0.caled)
				{
					return;
				}
				var schemeNumber = 1;
				gdataLeft.RowCollection.Clear();
				foreach (var scheme in um0.sScheme)
				{
					if (!scheme.isPassed)
					{
						continue;
					}
					var str = um0.unitName + $"_{schemeNumber++:D3}";
					var str2 = scheme.area.ToString("f1");
					// Steel percentage is scheme area over section area times 100. For example,
					// 2400 / 240000 * 100 gives 1.000.
					var str3 = (scheme.area / um0.section.area * 100.0).ToString("f3");
					var str4 = scheme.ratio.ToString("f3");
					var steelInfo = $"{scheme.aBar.symbol}x{scheme.aBarNum}";
					if (scheme.oBarNum > 0)
					{
						steelInfo += $" {scheme.oBar.symbol}x{scheme.oBarNum}";
					}
					AddNewRow_UnitSteelResult(str, str2, str3, str4, steelInfo);
				}
				var str5 = $"当前构件一共有{schemeNumber - 1:D}个配筋方案";
				stabpInfo0.Text = str5;
				grdRunResult.GridControlData = gdataLeft;
				grdRunResult.AdjustLayout();
				grdRunResult.Refresh();
				panMidMain.Refresh();
				grdRunResult.SetFocusedItem(new Point(0, 0));
				// The curve index is reset to 1, and the detail handler is called directly, so the
				// first scheme's curve details are reloaded.
				nudSchemeSparaIndex.Value = 1m;
				gdataRight.RowCollection.Clear();
				grdRunResultDetail.AdjustLayout();
				grdRunResultDetail.Refresh();
				grdRunResult_FocusedItemChanged(null, null);
				panMidMain.Refresh();
			}
			catch (Exception exception)
			{
				var str = $"\"{exception.Message}\"{exception.StackTrace}";
				stabpInfo0.Text = str;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
						exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void AddNewRow_UnitSteelResultDetail(string P, string M3, string M2, bool readOnly = false,
			int rowIndex = -1)
		{
			try
			{
				var row = new GridDataRow();
				if (rowIndex < 0 || rowIndex > gdataRight.RowCollection.Count)
				{
					rowIndex = gdataRight.RowCollection.Count;
				}
				row.VisualStyle = new GridCellVisualStyle();
				row.VisualStyle.Font = new Font("宋体", 9f);
				row.ReadOnly = readOnly;
				if (readOnly)
				{
					row.VisualStyle.ForeColor = Color.Gray;
				}
				AddCell((GridDataType)1, P, 0, row, (GridContentAlignmentFlags)20);
				AddCell((GridDataType)1, M3, 1, row, (GridContentAlignmentFlags)20);
				AddCell((GridDataType)1, M2, 2, row, (GridContentAlignmentFlags)20);
				gdataRight.RowCollection.Insert(rowIndex, row);
			}
			catch (Exception exception)
			{
				var str = $"\"{exception.Message}\"{exception.StackTrace}";
				stabpInfo0.Text = str;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
						exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void setMidUnitSteelDetailResultUnitLoadList(ComboBox box, List<LoadModel> LoadList,
			string strSelectedText = "")
		{
			try
			{
				box.Items.Clear();
				// The combo box is cleared before this check, so an empty or null list leaves it
				// empty.
				if (LoadList == null || LoadList.Count <= 0)
				{
					return;
				}
				if (strSelectedText == null)
				{
					strSelectedText = "";
				}
				foreach (var loadModel in LoadList)
				{
					box.Items.Add(loadModel.m_CaseCombo);
				}
				// The earlier selection is kept if that load case is still listed; otherwise the
				// first entry is selected.
				if (box.Items.Contains(strSelectedText))
				{
					box.SelectedItem = strSelectedText;
				}
				else if (box.Items.Count > 0)
				{
					box.SelectedIndex = 0;
				}
			}
			catch (Exception exception)
			{
				var str = $"\"{exception.Message}\"{exception.StackTrace}";
				stabpInfo0.Text = str;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
						exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void setMidUnitSteelDetailResultList(SteelSchemeModel ssm0,
			int indexSpara = -1)
		{
			try
			{
				if (ssm0 == null || ssm0.sPara.Count <= 0)
				{
					throw new Exception($"错误：PM数据异常");
				}

				// A negative index means the 1-based curve number taken from the spin box.
				if (indexSpara < 0)
				{
					indexSpara = (int)nudSchemeSparaIndex.Value - 1;
				}

				if (indexSpara < 0 || indexSpara > ssm0.sPara.Count || ssm0.sPara[indexSpara].esl.Count <= 0)
				{
					throw new Exception($"错误：PM数据异常");
				}

				currentEsCount = 0;
				var pointIndex = 0;
				var maxM = -1E+99;

				gdataRight.RowCollection.Clear();

                foreach (var item in ssm0.sPara[indexSpara].esl)
                {
                    // This scales for display: P by 0.001, and Mx and My by 1e-6. My is shown with
                    // its sign flipped, to match the flipped My used in the 3D plot.
                    var tempP = item.P * 0.001;
                    var tempMx = item.Mx * 0.000001;
                    var tempMy = item.My * 0.000001;
                    // This remembers the row with the largest M, so the grid can centre on it and
                    // focus it.
                    if (item.M > maxM)
                    {
                        currentEsCount = pointIndex;
                        maxM = item.M;
                    }
                    AddNewRow_UnitSteelResultDetail(tempP.ToString("f2"), tempMx.ToString("f2"), (-tempMy).ToString("f2"));
                    pointIndex++;
                }

				var info = $"当前PM曲线一共有{ssm0.sPara[indexSpara].esl.Count:D}个数据点";
				stabpInfo0.Text = info;
				grdRunResultDetail.GridControlData = gdataRight;
				grdRunResultDetail.AdjustLayout();
				grdRunResultDetail.Refresh();
				panMidMain.Refresh();
				// Scrolls so the maximum-M row sits about mid-page, clamped at the top.
				var firstVisibleRow = currentEsCount - grdRunResultDetail.VisibleRowsOnPage / 2;
				if (firstVisibleRow < 0)
				{
					firstVisibleRow = 0;
				}
				grdRunResultDetail.ScrollToItem(firstVisibleRow);
				grdRunResultDetail.SetFocusedItem(new Point(0, currentEsCount));
			}
			catch (Exception exception)
			{
				var str = $"\"{exception.Message}\"{exception.StackTrace}";
				stabpInfo0.Text = str;
				if (bolShowErrorMessageInPopupWindow)
				{
					MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
						exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

#if WPF
        private void view3DDrawXYZ(PointModel pMin, PointModel pMax, double dZoomScaleX, double dZoomScaleY,
            double dZoomScaleZ)
        {
            try
            {
                // Axes extend 20% beyond the curve extents plus a fixed margin. Labels sit a
                // further 15 units past the positive end.
                var labelOffset = 15.0;
                var axisScale = 1.2;
                var axisMargin = 20.0;

                var meshBuilder = new MeshBuilder();
                var point3D = new Point3D(0.0, 0.0, 0.0);
                meshBuilder.AddSphere(point3D, 0.016, 64, 64);
                var meshGeometry3D = meshBuilder.ToMesh();
                var positionTransform = new TranslateTransform3D();
                var sphereModel = new GeometryModel3D
                {
                    Geometry = meshGeometry3D,
                    Material = MaterialHelper.CreateMaterial(Colors.Blue),
                    Transform = positionTransform
                };
                view3DPMM.m_ViewModel.AddMesh(sphereModel);

                view3DPMM.m_ViewModel.DrawArrow(
                    new Point3D(pMin.x * dZoomScaleX * axisScale - axisMargin, 0.0, 0.0),
                    new Point3D(pMax.x * dZoomScaleX * axisScale + axisMargin, 0.0, 0.0), 2.0, Colors.Blue);

                view3DPMM.m_ViewModel.DrawArrow(
                    new Point3D(0.0, pMin.y * dZoomScaleY * axisScale - axisMargin, 0.0),
                    new Point3D(0.0, pMax.y * dZoomScaleY * axisScale + axisMargin, 0.0), 2.0, Colors.Blue);

                view3DPMM.m_ViewModel.DrawArrow(new Point3D(0.0, 0.0, pMin.z * dZoomScaleZ * axisScale - axisMargin),
                    new Point3D(0.0, 0.0, pMax.z * dZoomScaleZ * axisScale + axisMargin), 2.0, Colors.BlueViolet);

                // M3 is drawn along x (Mx) and M2 along y (My), matching the detail grid columns.
                view3DPMM.m_ViewModel.DrawText(new Point3D(pMax.x * dZoomScaleX * axisScale + labelOffset + axisMargin, 0.0,
                    0.0), "M3");

                view3DPMM.m_ViewModel.DrawText(new Point3D(0.0, pMax.y * dZoomScaleY * axisScale + labelOffset + axisMargin,
                    0.0), "M2");

                view3DPMM.m_ViewModel.DrawText(
                    new Point3D(0.0, 0.0, pMax.z * dZoomScaleZ * axisScale + labelOffset + axisMargin), "P");
                view3DPMM.m_ViewModel.UpDataTextItem();
            }
            catch (Exception exception)
            {
                var str = $"\"{exception.Message}\"{exception.StackTrace}";
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
                        exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void view3DDrawLoadPoint(List<LoadModel> loadList, double dZoomScaleX, double dZoomScaleY,
            double dZoomScaleZ, int indexSpara = -1)
        {
            var gamma = 1.0;
            foreach (var loadModel in loadList)
            {
                if (loadModel.antiseismic)
                {
                    gamma = curUnit.gamaRE;
                }
                else
                {
                    gamma = curUnit.gama0;
                }
                // Load moments are multiplied by the seismic factor gamaRE or by gama0 before
                // plotting. Pu is multiplied by 1000, bringing it to the scale of the curve's P
                // values.
                var loadPoint = new Point3D(loadModel.Mx1 * dZoomScaleX * gamma, loadModel.My1 * dZoomScaleY * gamma, loadModel.Pu * 1000.0 * dZoomScaleZ * gamma);

                // Green means the load's ratio is within the project maximum; red means it exceeds
                // it.
                if (loadModel.ratio <= curProject.maxRatio)
                {
                    view3DPMM.m_ViewModel.DrawPoint(loadPoint, Colors.Green, 0.08);
                }
                else
                {
                    view3DPMM.m_ViewModel.DrawPoint(loadPoint, Colors.Red, 0.08);
                }
            }
        }

        private void view3DDrawPMM(List<SectionParameterModel> sPara, double dZoomScaleX, double dZoomScaleY,
            double dZoomScaleZ, int indexSpara = -1)
        {
            try
            {
                if (indexSpara < 0 || indexSpara >= sPara.Count)
                {
                    indexSpara = (int) nudSchemeSparaIndex.Value - 1;
                }

                view3DDataPointList.Clear();

                for (var j = 0; j < sPara.Count; j++)
                {
                    var points = new List<Point3D>();
                    foreach (var es in sPara[j].esl)
                    {
                        var point =
                            new Point3D(es.Mx * dZoomScaleX, -es.My * dZoomScaleY, es.P * dZoomScaleZ);
                        points.Add(point);
                    }
                    // The loop runs to Count - 1, so a curve with 0 or 1 points draws no line
                    // segments.
                    for (var k = 0; k < points.Count - 1; k++)
                    {
                        if (j == sPara.Count)
                        {
                            view3DPMM.m_ViewModel.DrawLine(points[k], points[k + 1], Colors.Blue, 1.5);
                        }
                        else if (j == indexSpara)
                        {
                            view3DPMM.m_ViewModel.DrawLine(points[k], points[k + 1], Colors.LightBlue, 1.5);
                        }
                        else
                        {
                            view3DPMM.m_ViewModel.DrawLine(points[k], points[k + 1], Colors.Black, 1.5);
                        }
                    }

                    if (j != sPara.Count)
                    {
                        view3DDataPointList.Add(points);
                    }
                }

            }
            catch (Exception exception)
            {
                var str = $"\"{exception.Message}\"{exception.StackTrace}";
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
                        exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Fills the surface between neighbouring curves only when the line-only style is off.
        /// </summary>
        private void view3DDrawPloygon()
        {
            if (bolPMMGraphLineStyle)
            {
                return;
            }

            for (int i = 0; i < view3DDataPointList.Count; i++)
            {
                for (int j = 0; j < view3DDataPointList[i].Count; j++)
                {
                    try
                    {
                        var e = view3DDataPointList[i][j];
                        // Each quad joins point j on curve i to the same index on the next curve.
                        // The modulo wraps the last curve back to the first and the last point
                        // back to the first, closing the surface. Every curve is assumed to have
                        // the same number of points as curve i; mismatches throw and are skipped
                        // quad by quad.
                        var e1 = view3DDataPointList[(i + 1) % view3DDataPointList.Count][j];
                        var e2 = view3DDataPointList[(i + 1) % view3DDataPointList.Count][(j + 1) % view3DDataPointList[i].Count];
                        var e3 = view3DDataPointList[i][(j + 1) % view3DDataPointList[i].Count];
                        var polygonPoints = new List<Point3D>();
                        polygonPoints.Add(e3);
                        polygonPoints.Add(e2);
                        polygonPoints.Add(e1);
                        polygonPoints.Add(e);
                        view3DPMM.m_ViewModel.DrawPolygon(polygonPoints, Colors.GreenYellow);

                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
#endif

        /// <summary>
        /// Widens pMin and pMax in place to enclose every curve point. Callers must seed them with
        /// opposite extreme values. It returns false for an empty list.
        /// </summary>
        private bool find3DRect(List<SectionParameterModel> sPara, PointModel pMin, PointModel pMax)
        {
            try
            {
                if (sPara.Count <= 0)
                {
                    return false;
                }

                foreach (var sectionParameterModel in sPara)
                {
                    if (sectionParameterModel.esl == null)
                    {
                        continue;
                    }

                    foreach (var es in sectionParameterModel.esl)
                    {
                        if (es.Mx > pMax.x)
                        {
                            pMax.x = es.Mx;
                        }
                        if (es.Mx < pMin.x)
                        {
                            pMin.x = es.Mx;
                        }

                        if (es.My > pMax.y)
                        {
                            pMax.y = es.My;
                        }
                        if (es.My < pMin.y)
                        {
                            pMin.y = es.My;
                        }

                        if (es.P > pMax.z)
                        {
                            pMax.z = es.P;
                        }

                        if (es.P < pMin.z)
                        {
                            pMin.z = es.P;
                        }
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                var str = $"\"{exception.Message}\"{exception.StackTrace}";
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
                        exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            return false;
        }

#if WPF
        private void drawPmmGraph(List<SectionParameterModel> sPara, List<LoadModel> loadList)
        {
            try
            {
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopSectionAndPm);
                panRightTopSectionAndPm.Visible = true;
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Controls.Add(panRightPmmGraph);
                panRightBottomMain.Visible = true;
                panRightPmmGraph.Visible = true;
                // The seeds are reversed extremes, so any real point replaces them. With no
                // points, the ranges stay negative and the scales become meaningless.
                var pMin = new PointModel(1E+99, 1E+99, 1E+99, 0.0);
                var pMax = new PointModel(-1E+99, -1E+99, -1E+99, 0.0);
                find3DRect(sPara, pMin, pMax);
                // Each axis is scaled so that its range spans 800 units. X and Y share the smaller
                // scale so moment axes keep the same proportions; for example, ranges of 400 and
                // 200 give scale 2 for both. A zero range gives an infinite scale.
                var scaleX = 800.0 / (pMax.x - pMin.x);
                var scaleY = 800.0 / (pMax.y - pMin.y);
                var scaleZ = 800.0 / (pMax.z - pMin.z);
                scaleX = Math.Min(scaleX, scaleY);
                scaleY = scaleX;
                // The draw order is axes, curves, load points, then surface. view3DDrawPloygon
                // reads the point lists that view3DDrawPMM fills.
                view3DPMM.Clear();
                view3DDrawXYZ(pMin, pMax, scaleX, scaleY, scaleZ);
                view3DDrawPMM(sPara, scaleX, scaleY, scaleZ);
                view3DDrawLoadPoint(loadList, scaleX, scaleY, scaleZ);
                view3DDrawPloygon();
            }
            catch (Exception exception)
            {
                var str = $"\"{exception.Message}\"{exception.StackTrace}";
                stabpInfo0.Text = str;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.Replace("\r\n", ""),
                        exception.Message.Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
#endif
    }
}
