using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dresser
{
public partial class Dresser : Form
{

      /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dresser));
            this.pictureBoxMain = new System.Windows.Forms.PictureBox();
            this.buttonHeavySession = new System.Windows.Forms.Button();
            this.buttonMediumSession = new System.Windows.Forms.Button();
            this.buttonLightSession = new System.Windows.Forms.Button();
            this.labelNumberOfItems = new System.Windows.Forms.Label();
            this.pictureBoxItem = new System.Windows.Forms.PictureBox();
            this.buttonEditItemList = new System.Windows.Forms.Button();
            this.groupBoxLabels = new System.Windows.Forms.GroupBox();
            this.groupBoxImage = new System.Windows.Forms.GroupBox();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonCustomSession = new System.Windows.Forms.Button();
            this.buttonTotallyRandom = new System.Windows.Forms.Button();
            this.groupBoxSessionType = new System.Windows.Forms.GroupBox();
            this.buttonClearSelections = new System.Windows.Forms.Button();
            this.groupBoxOther = new System.Windows.Forms.GroupBox();
            this.buttonSavePosition = new System.Windows.Forms.Button();
            this.panelOther = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxItem)).BeginInit();
            this.groupBoxImage.SuspendLayout();
            this.groupBoxSessionType.SuspendLayout();
            this.groupBoxOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxMain
            // 
            this.pictureBoxMain.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMain.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxMain.Name = "pictureBoxMain";
            this.pictureBoxMain.Size = new System.Drawing.Size(318, 576);
            this.pictureBoxMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMain.TabIndex = 5;
            this.pictureBoxMain.TabStop = false;
            // 
            // buttonHeavySession
            // 
            this.buttonHeavySession.Location = new System.Drawing.Point(19, 73);
            this.buttonHeavySession.Name = "buttonHeavySession";
            this.buttonHeavySession.Size = new System.Drawing.Size(118, 23);
            this.buttonHeavySession.TabIndex = 15;
            this.buttonHeavySession.Text = "Heavy Session";
            this.buttonHeavySession.UseVisualStyleBackColor = true;
            this.buttonHeavySession.Click += new System.EventHandler(this.RunSession_Click);
            // 
            // buttonMediumSession
            // 
            this.buttonMediumSession.Location = new System.Drawing.Point(19, 46);
            this.buttonMediumSession.Name = "buttonMediumSession";
            this.buttonMediumSession.Size = new System.Drawing.Size(118, 23);
            this.buttonMediumSession.TabIndex = 18;
            this.buttonMediumSession.Text = "Medium Session";
            this.buttonMediumSession.UseVisualStyleBackColor = true;
            this.buttonMediumSession.Click += new System.EventHandler(this.RunSession_Click);
            // 
            // buttonLightSession
            // 
            this.buttonLightSession.Location = new System.Drawing.Point(19, 19);
            this.buttonLightSession.Name = "buttonLightSession";
            this.buttonLightSession.Size = new System.Drawing.Size(118, 23);
            this.buttonLightSession.TabIndex = 19;
            this.buttonLightSession.Text = "Light Session";
            this.buttonLightSession.UseVisualStyleBackColor = true;
            this.buttonLightSession.Click += new System.EventHandler(this.RunSession_Click);
            // 
            // labelNumberOfItems
            // 
            this.labelNumberOfItems.AutoSize = true;
            this.labelNumberOfItems.Location = new System.Drawing.Point(339, 574);
            this.labelNumberOfItems.Name = "labelNumberOfItems";
            this.labelNumberOfItems.Size = new System.Drawing.Size(92, 13);
            this.labelNumberOfItems.TabIndex = 20;
            this.labelNumberOfItems.Text = "Number of items :-";
            // 
            // pictureBoxItem
            // 
            this.pictureBoxItem.Location = new System.Drawing.Point(11, 18);
            this.pictureBoxItem.Name = "pictureBoxItem";
            this.pictureBoxItem.Size = new System.Drawing.Size(483, 228);
            this.pictureBoxItem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxItem.TabIndex = 22;
            this.pictureBoxItem.TabStop = false;
            // 
            // buttonEditItemList
            // 
            this.buttonEditItemList.Location = new System.Drawing.Point(842, 569);
            this.buttonEditItemList.Name = "buttonEditItemList";
            this.buttonEditItemList.Size = new System.Drawing.Size(75, 23);
            this.buttonEditItemList.TabIndex = 24;
            this.buttonEditItemList.Text = "Settings";
            this.buttonEditItemList.UseVisualStyleBackColor = true;
            this.buttonEditItemList.Click += new System.EventHandler(this.buttonEditItemList_Click);
            // 
            // groupBoxLabels
            // 
            this.groupBoxLabels.Location = new System.Drawing.Point(498, 13);
            this.groupBoxLabels.Name = "groupBoxLabels";
            this.groupBoxLabels.Size = new System.Drawing.Size(500, 292);
            this.groupBoxLabels.TabIndex = 26;
            this.groupBoxLabels.TabStop = false;
            this.groupBoxLabels.Text = "What to wear ...";
            // 
            // groupBoxImage
            // 
            this.groupBoxImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.groupBoxImage.Controls.Add(this.pictureBoxItem);
            this.groupBoxImage.Location = new System.Drawing.Point(498, 311);
            this.groupBoxImage.Name = "groupBoxImage";
            this.groupBoxImage.Size = new System.Drawing.Size(500, 252);
            this.groupBoxImage.TabIndex = 27;
            this.groupBoxImage.TabStop = false;
            this.groupBoxImage.Text = "What it looks like ...";
            // 
            // buttonQuit
            // 
            this.buttonQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonQuit.Location = new System.Drawing.Point(923, 569);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 28;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // buttonCustomSession
            // 
            this.buttonCustomSession.Location = new System.Drawing.Point(19, 127);
            this.buttonCustomSession.Name = "buttonCustomSession";
            this.buttonCustomSession.Size = new System.Drawing.Size(118, 23);
            this.buttonCustomSession.TabIndex = 29;
            this.buttonCustomSession.Text = "Custom Session";
            this.buttonCustomSession.UseVisualStyleBackColor = true;
            this.buttonCustomSession.Click += new System.EventHandler(this.RunSession_Click);
            // 
            // buttonTotallyRandom
            // 
            this.buttonTotallyRandom.Location = new System.Drawing.Point(19, 100);
            this.buttonTotallyRandom.Name = "buttonTotallyRandom";
            this.buttonTotallyRandom.Size = new System.Drawing.Size(118, 23);
            this.buttonTotallyRandom.TabIndex = 32;
            this.buttonTotallyRandom.Text = "Totally Random";
            this.buttonTotallyRandom.UseVisualStyleBackColor = true;
            this.buttonTotallyRandom.Click += new System.EventHandler(this.RunSession_Click);
            // 
            // groupBoxSessionType
            // 
            this.groupBoxSessionType.Controls.Add(this.buttonClearSelections);
            this.groupBoxSessionType.Controls.Add(this.buttonLightSession);
            this.groupBoxSessionType.Controls.Add(this.buttonMediumSession);
            this.groupBoxSessionType.Controls.Add(this.buttonHeavySession);
            this.groupBoxSessionType.Controls.Add(this.buttonTotallyRandom);
            this.groupBoxSessionType.Controls.Add(this.buttonCustomSession);
            this.groupBoxSessionType.Location = new System.Drawing.Point(336, 13);
            this.groupBoxSessionType.Name = "groupBoxSessionType";
            this.groupBoxSessionType.Size = new System.Drawing.Size(156, 197);
            this.groupBoxSessionType.TabIndex = 39;
            this.groupBoxSessionType.TabStop = false;
            this.groupBoxSessionType.Text = "Start";
            // 
            // buttonClearSelections
            // 
            this.buttonClearSelections.Location = new System.Drawing.Point(19, 168);
            this.buttonClearSelections.Name = "buttonClearSelections";
            this.buttonClearSelections.Size = new System.Drawing.Size(118, 23);
            this.buttonClearSelections.TabIndex = 33;
            this.buttonClearSelections.Text = "Clear Selections";
            this.buttonClearSelections.UseVisualStyleBackColor = true;
            this.buttonClearSelections.Click += new System.EventHandler(this.buttonClearSelections_Click);
            // 
            // groupBoxOther
            // 
            this.groupBoxOther.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxOther.Controls.Add(this.panelOther);
            this.groupBoxOther.Location = new System.Drawing.Point(336, 216);
            this.groupBoxOther.Name = "groupBoxOther";
            this.groupBoxOther.Size = new System.Drawing.Size(156, 347);
            this.groupBoxOther.TabIndex = 40;
            this.groupBoxOther.TabStop = false;
            this.groupBoxOther.Text = "Other Categories";
            // 
            // buttonSavePosition
            // 
            this.buttonSavePosition.Location = new System.Drawing.Point(686, 569);
            this.buttonSavePosition.Name = "buttonSavePosition";
            this.buttonSavePosition.Size = new System.Drawing.Size(150, 23);
            this.buttonSavePosition.TabIndex = 41;
            this.buttonSavePosition.Text = "Save CheckBox Positions";
            this.buttonSavePosition.UseVisualStyleBackColor = true;
            this.buttonSavePosition.Visible = false;
            this.buttonSavePosition.Click += new System.EventHandler(this.buttonSavePosition_Click);
            // 
            // panelOther
            // 
            this.panelOther.Location = new System.Drawing.Point(6, 29);
            this.panelOther.Name = "panelOther";
            this.panelOther.Size = new System.Drawing.Size(144, 312);
            this.panelOther.TabIndex = 0;
            // 
            // Dresser
            // 
            this.AcceptButton = this.buttonEditItemList;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonQuit;
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.labelNumberOfItems);
            this.Controls.Add(this.buttonSavePosition);
            this.Controls.Add(this.groupBoxOther);
            this.Controls.Add(this.groupBoxSessionType);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.groupBoxImage);
            this.Controls.Add(this.groupBoxLabels);
            this.Controls.Add(this.buttonEditItemList);
            this.Controls.Add(this.pictureBoxMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Dresser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dresser";
            this.Load += new System.EventHandler(this.Dresser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxItem)).EndInit();
            this.groupBoxImage.ResumeLayout(false);
            this.groupBoxSessionType.ResumeLayout(false);
            this.groupBoxOther.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonHeavySession;
        private System.Windows.Forms.Button buttonMediumSession;
        private System.Windows.Forms.Button buttonLightSession;
        private System.Windows.Forms.Label labelNumberOfItems;
        private System.Windows.Forms.PictureBox pictureBoxItem;
        private System.Windows.Forms.Button buttonEditItemList;
        private System.Windows.Forms.GroupBox groupBoxLabels;
        private System.Windows.Forms.GroupBox groupBoxImage;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.Button buttonCustomSession;
        private System.Windows.Forms.Button buttonTotallyRandom;
        private System.Windows.Forms.GroupBox groupBoxSessionType;
        private System.Windows.Forms.GroupBox groupBoxOther;
        private System.Windows.Forms.Button buttonSavePosition;
        public System.Windows.Forms.PictureBox pictureBoxMain;
        private System.Windows.Forms.Button buttonClearSelections;
        private System.Windows.Forms.Panel panelOther;



        #endregion
    }
}
