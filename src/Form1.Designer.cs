namespace WFTest
{
    partial class Form1
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnX = new System.Windows.Forms.Button();
            this.Port = new System.Windows.Forms.TextBox();
            this.Speed = new System.Windows.Forms.TextBox();
            this.btnZ = new System.Windows.Forms.Button();
            this.btnCashOut = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLog = new System.Windows.Forms.Label();
            this.btnCashIn = new System.Windows.Forms.Button();
            this.btnSale = new System.Windows.Forms.Button();
            this.btnReturnSale = new System.Windows.Forms.Button();
            this.btnCancelSale = new System.Windows.Forms.Button();
            this.btnPrintText = new System.Windows.Forms.Button();
            this.btnOpenSale = new System.Windows.Forms.Button();
            this.NumCancelSale = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Storno = new System.Windows.Forms.Button();
            this.btnGetStatus = new System.Windows.Forms.Button();
            this.btnOpenDay = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(16, 65);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(158, 23);
            this.btnX.TabIndex = 0;
            this.btnX.Text = "X - отчет";
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // Port
            // 
            this.Port.Location = new System.Drawing.Point(74, 13);
            this.Port.Name = "Port";
            this.Port.Size = new System.Drawing.Size(100, 20);
            this.Port.TabIndex = 1;
            this.Port.Text = "2";
            // 
            // Speed
            // 
            this.Speed.Location = new System.Drawing.Point(74, 39);
            this.Speed.Name = "Speed";
            this.Speed.Size = new System.Drawing.Size(100, 20);
            this.Speed.TabIndex = 2;
            this.Speed.Text = "9600";
            // 
            // btnZ
            // 
            this.btnZ.Location = new System.Drawing.Point(16, 94);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(158, 23);
            this.btnZ.TabIndex = 3;
            this.btnZ.Text = "Z - отчет";
            this.btnZ.UseVisualStyleBackColor = true;
            this.btnZ.Click += new System.EventHandler(this.btnZ_Click);
            // 
            // btnCashOut
            // 
            this.btnCashOut.Location = new System.Drawing.Point(17, 171);
            this.btnCashOut.Name = "btnCashOut";
            this.btnCashOut.Size = new System.Drawing.Size(158, 23);
            this.btnCashOut.TabIndex = 4;
            this.btnCashOut.Text = "Изъятие";
            this.btnCashOut.UseVisualStyleBackColor = true;
            this.btnCashOut.Click += new System.EventHandler(this.btnCashOut_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Com порт";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Скорость";
            // 
            // lblLog
            // 
            this.lblLog.AutoSize = true;
            this.lblLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblLog.Location = new System.Drawing.Point(13, 208);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(30, 20);
            this.lblLog.TabIndex = 7;
            this.lblLog.Text = "log";
            // 
            // btnCashIn
            // 
            this.btnCashIn.Location = new System.Drawing.Point(17, 142);
            this.btnCashIn.Name = "btnCashIn";
            this.btnCashIn.Size = new System.Drawing.Size(158, 23);
            this.btnCashIn.TabIndex = 8;
            this.btnCashIn.Text = "Внесение";
            this.btnCashIn.UseVisualStyleBackColor = true;
            this.btnCashIn.Click += new System.EventHandler(this.btnCashIn_Click);
            // 
            // btnSale
            // 
            this.btnSale.Location = new System.Drawing.Point(192, 65);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(158, 23);
            this.btnSale.TabIndex = 9;
            this.btnSale.Text = "Продажа";
            this.btnSale.UseVisualStyleBackColor = true;
            this.btnSale.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // btnReturnSale
            // 
            this.btnReturnSale.Location = new System.Drawing.Point(192, 94);
            this.btnReturnSale.Name = "btnReturnSale";
            this.btnReturnSale.Size = new System.Drawing.Size(158, 23);
            this.btnReturnSale.TabIndex = 10;
            this.btnReturnSale.Text = "Возврат";
            this.btnReturnSale.UseVisualStyleBackColor = true;
            this.btnReturnSale.Click += new System.EventHandler(this.btnReturnSale_Click);
            // 
            // btnCancelSale
            // 
            this.btnCancelSale.Location = new System.Drawing.Point(192, 171);
            this.btnCancelSale.Name = "btnCancelSale";
            this.btnCancelSale.Size = new System.Drawing.Size(158, 23);
            this.btnCancelSale.TabIndex = 11;
            this.btnCancelSale.Text = "Отмена откр. док.";
            this.btnCancelSale.UseVisualStyleBackColor = true;
            this.btnCancelSale.Click += new System.EventHandler(this.btnCancelSale_Click);
            // 
            // btnPrintText
            // 
            this.btnPrintText.Location = new System.Drawing.Point(390, 142);
            this.btnPrintText.Name = "btnPrintText";
            this.btnPrintText.Size = new System.Drawing.Size(158, 23);
            this.btnPrintText.TabIndex = 12;
            this.btnPrintText.Text = "Нефискальный документ";
            this.btnPrintText.UseVisualStyleBackColor = true;
            this.btnPrintText.Click += new System.EventHandler(this.btnPrintText_Click);
            // 
            // btnOpenSale
            // 
            this.btnOpenSale.Location = new System.Drawing.Point(192, 142);
            this.btnOpenSale.Name = "btnOpenSale";
            this.btnOpenSale.Size = new System.Drawing.Size(158, 23);
            this.btnOpenSale.TabIndex = 13;
            this.btnOpenSale.Text = "Открыть документ";
            this.btnOpenSale.UseVisualStyleBackColor = true;
            this.btnOpenSale.Click += new System.EventHandler(this.btnOpenSale_Click);
            // 
            // NumCancelSale
            // 
            this.NumCancelSale.Location = new System.Drawing.Point(390, 68);
            this.NumCancelSale.Name = "NumCancelSale";
            this.NumCancelSale.Size = new System.Drawing.Size(158, 20);
            this.NumCancelSale.TabIndex = 14;
            this.NumCancelSale.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(387, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "№ анулируемого документа";
            // 
            // Storno
            // 
            this.Storno.Location = new System.Drawing.Point(390, 94);
            this.Storno.Name = "Storno";
            this.Storno.Size = new System.Drawing.Size(158, 23);
            this.Storno.TabIndex = 16;
            this.Storno.Text = "Анулирование";
            this.Storno.UseVisualStyleBackColor = true;
            this.Storno.Click += new System.EventHandler(this.Storno_Click);
            // 
            // btnGetStatus
            // 
            this.btnGetStatus.Location = new System.Drawing.Point(390, 171);
            this.btnGetStatus.Name = "btnGetStatus";
            this.btnGetStatus.Size = new System.Drawing.Size(158, 23);
            this.btnGetStatus.TabIndex = 17;
            this.btnGetStatus.Text = "Состояние документа";
            this.btnGetStatus.UseVisualStyleBackColor = true;
            this.btnGetStatus.Click += new System.EventHandler(this.btnGetStatus_Click);
            // 
            // btnOpenDay
            // 
            this.btnOpenDay.Location = new System.Drawing.Point(192, 13);
            this.btnOpenDay.Name = "btnOpenDay";
            this.btnOpenDay.Size = new System.Drawing.Size(158, 23);
            this.btnOpenDay.TabIndex = 18;
            this.btnOpenDay.Text = "Открытие смены";
            this.btnOpenDay.UseVisualStyleBackColor = true;
            this.btnOpenDay.Click += new System.EventHandler(this.btnOpenDay_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(16, 244);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(532, 186);
            this.listBox1.TabIndex = 19;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 441);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnOpenDay);
            this.Controls.Add(this.btnGetStatus);
            this.Controls.Add(this.Storno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NumCancelSale);
            this.Controls.Add(this.btnOpenSale);
            this.Controls.Add(this.btnPrintText);
            this.Controls.Add(this.btnCancelSale);
            this.Controls.Add(this.btnReturnSale);
            this.Controls.Add(this.btnSale);
            this.Controls.Add(this.btnCashIn);
            this.Controls.Add(this.lblLog);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCashOut);
            this.Controls.Add(this.btnZ);
            this.Controls.Add(this.Speed);
            this.Controls.Add(this.Port);
            this.Controls.Add(this.btnX);
            this.Name = "Form1";
            this.Text = "FP PORT";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.TextBox Port;
        private System.Windows.Forms.TextBox Speed;
        private System.Windows.Forms.Button btnZ;
        private System.Windows.Forms.Button btnCashOut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLog;
        private System.Windows.Forms.Button btnCashIn;
        private System.Windows.Forms.Button btnSale;
        private System.Windows.Forms.Button btnReturnSale;
        private System.Windows.Forms.Button btnCancelSale;
        private System.Windows.Forms.Button btnPrintText;
        private System.Windows.Forms.Button btnOpenSale;
        private System.Windows.Forms.TextBox NumCancelSale;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Storno;
        private System.Windows.Forms.Button btnGetStatus;
        private System.Windows.Forms.Button btnOpenDay;
        private System.Windows.Forms.ListBox listBox1;
    }
}
