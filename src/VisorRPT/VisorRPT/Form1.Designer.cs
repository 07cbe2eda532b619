using CrystalDecisions.CrystalReports.Engine;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace VisorRPT
{
	public partial class Form1 : Form
	{
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

        private CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1;


        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        private Button ImpDirecto;

        private Label label1;

        private TextBox Copias;

        private ReportDocument crReport;

        private Button EMail;

        private Button PDF;

        private Container components;

        // Note: El Diseñador de Windows Forms necesita el siguiente procedimiento
        // Se puede modificar utilizando el Diseñador de Windows Forms. 
        // No lo modifique con el editor de código.
        private void InitializeComponent()
        {
            this.reportDocument1 = new ReportDocument();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.ImpDirecto = new Button();
            this.label1 = new Label();
            this.Copias = new TextBox();
            this.EMail = new Button();
            this.PDF = new Button();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Location = new Point(0, 45);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(511, 564);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.ImpDirecto.Location = new Point(50, 18);
            this.ImpDirecto.Name = "ImpDirecto";
            this.ImpDirecto.Size = new Size(75, 23);
            this.ImpDirecto.TabIndex = 1;
            this.ImpDirecto.Text = "Imp.Directo";
            this.ImpDirecto.UseVisualStyleBackColor = true;
            this.ImpDirecto.Click += new EventHandler(this.ImpDirecto_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Copias";
            this.Copias.Location = new Point(5, 20);
            this.Copias.Name = "Copias";
            this.Copias.Size = new Size(40, 20);
            this.Copias.TabIndex = 3;
            this.Copias.TextAlign = HorizontalAlignment.Right;
            this.Copias.TextChanged += new EventHandler(this.Copias_TextChanged);
            this.EMail.Location = new Point(130, 18);
            this.EMail.Name = "EMail";
            this.EMail.Size = new Size(65, 23);
            this.EMail.TabIndex = 4;
            this.EMail.Text = "E-Mail";
            this.EMail.UseVisualStyleBackColor = true;
            this.EMail.Click += new EventHandler(this.EMail_Click);
            this.PDF.Location = new Point(200, 18);
            this.PDF.Name = "PDF";
            this.PDF.Size = new Size(65, 23);
            this.PDF.TabIndex = 5;
            this.PDF.Text = "PDF";
            this.PDF.UseVisualStyleBackColor = true;
            this.PDF.Click += new EventHandler(this.PDF_Click);
            this.reportDocument1.FileName = "rassdk://C:\\PROG\\visual10\\VisorRPT\\VisorRPT\\VACIO.rpt";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(511, 609);
            base.Controls.Add(this.EMail);
            base.Controls.Add(this.Copias);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.ImpDirecto);
            base.Controls.Add(this.PDF);
            base.Controls.Add(this.crystalReportViewer1);
            base.Name = "Form1";
            this.Text = "Form1";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
