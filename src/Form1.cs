/*
 * A test window for a device reached over a COM port through the SentoD IAutoServ1 interface. Each
 * button click makes one or more calls on a single shared Printer object, passing the port and
 * speed typed into the two text boxes plus fixed arguments. Each call's result is converted with
 * ToString, shown in lblLog and inserted into listBox1 at position indList, which then advances,
 * so entries keep the order of the calls. An exception in a handler stops its remaining calls and
 * replaces lblLog with a COM-port error message; entries logged before the failure stay in the
 * list.
 */
using System;
using System.Windows.Forms;
using SentoD;

namespace WFTest
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created once in the constructor and reused by every handler; it is public, so other code
        /// holding the form can reach it.
        /// </summary>
        public IAutoServ1 Printer;

        /// <summary>
        /// Next insertion index in listBox1. Only the handlers here add items, and each increments
        /// this after inserting, so it stays equal to the item count and Insert acts like an
        /// append: after three successful calls the entries sit at 0, 1 and 2, and the value is 3.
        /// </summary>
        private int indList = 0;
        
        public Form1()
        {
            // Builds the controls, including Port and Speed, which start as "2" and "9600" and are
            // read by every handler.
            InitializeComponent();
            Printer = new AutoServ1Class();
        }

        /// <summary>
        /// Requests a report with type "2", which the button and the log label as the X report.
        /// Port and speed are read from the text boxes at click time, so edits apply to the next
        /// call without a restart.
        /// </summary>
        private void btnX_Click(object sender, EventArgs e)
        {
            try
            {
                string str = Printer.Report(Port.Text, Speed.Text, "2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "X - отчет: " + str);
                
                // Incremented only after a successful insert; on an exception the index stays put
                // and nothing is logged.
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
                
                
            }
        }

        /// <summary>
        /// Same flow as the X report, but with type "1", which is labelled as the Z report.
        /// </summary>
        private void btnZ_Click(object sender, EventArgs e)
        {
            try
            {
                string str = Printer.Report(Port.Text, Speed.Text, "1").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Z - отчет: " + str);
                
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
                
            }
        }

        /// <summary>
        /// Calls Cash with operation "1" and the fixed value "1055"; the log labels this as a cash
        /// deposit.
        /// </summary>
        private void btnCashIn_Click(object sender, EventArgs e)
        {
            try
            {
                
                string str = Printer.Cash(Port.Text, Speed.Text, "1", "1055").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Внесение: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Calls Cash with operation "2" and the fixed value "122", logged as a withdrawal;
        /// btnOpenDay_Click uses the same Cash method with "0".
        /// </summary>
        private void btnCashOut_Click(object sender, EventArgs e)
        {
            try
            {
                string str = Printer.Cash(Port.Text, Speed.Text, "2", "122").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Изятие: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Sends a full receipt as a fixed sequence: an item, a discount, a second item, the eight
        /// repeated items, a second discount, three non-fiscal text lines and then Close. The order
        /// matters because Close comes last: if any call throws, the later ones, including Close,
        /// are not sent, and the log stops at the last successful step.
        /// </summary>
        private void btnSale_Click(object sender, EventArgs e)
        {
            string str;
            try
            {
                // Logged before any device call, so this entry appears even if the first Sale
                // fails.
                listBox1.Items.Insert(indList, "Начало чека");
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "33333", "A", "132", "3303", "АПТЕКАРЬ БАЛЬЗАМВОССТАНОВЛЕНИЕ ДЛЯ").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                // The first discount passes "5" and the second passes "6"; both use "1000".
                str = Printer.Discount(Port.Text, Speed.Text,"5","1000").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Скидка: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "44444", "A", "100", "5000", "АПТЕКАРЬ БАЛЬЗАМВОССТАНОВЛЕНИЕ ДЛЕ").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                // The same item is sent eight times in a row. Each is a separate call with its own
                // log entry.
                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Sale(Port.Text, Speed.Text, "5", "22222", "A", "100", "1000", "Test Товар 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Позиция чека: " + str);
                indList++;

                str = Printer.Discount(Port.Text, Speed.Text, "6", "1000").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Скидка: " + str);
                indList++;

                // The TextF lines are sent after the items and discounts and before Close, within
                // the same sequence.
                str = Printer.TextF(Port.Text, Speed.Text, "нефискальная строка в чеке 1").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальная строка: " + str);
                indList++;

                str = Printer.TextF(Port.Text, Speed.Text, "нефискальная строка в чеке 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальная строка: " + str);
                indList++;

                str = Printer.TextF(Port.Text, Speed.Text, "нефискальная строка в чеке 3").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальная строка: " + str);
                indList++;

                // This Close passes "10000" and four "0" strings, whereas the return flow passes
                // "132" and four empty strings.
                str = Printer.Close(Port.Text, Speed.Text, "10000", "0", "0", "0", "0").ToString(); 
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Закрытие чека: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Sends one Return call and then Close; if Return throws, Close is skipped and only the
        /// error message is shown.
        /// </summary>
        private void btnReturnSale_Click(object sender, EventArgs e)
        {
            string str;
            try
            {
                str = Printer.Return(Port.Text, Speed.Text, "11111", "1000").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Возврат позиция: " + str);
                indList++;

                str = Printer.Close(Port.Text, Speed.Text, "132", "", "", "", "").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Возврат закрытие: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Makes a single Sale call and logs it as opening a receipt; nothing in this handler
        /// closes it, so that is left to later clicks such as the cancel button.
        /// </summary>
        private void btnOpenSale_Click(object sender, EventArgs e)
        {
            string str;
            try
            {
                str = Printer.Sale(Port.Text, Speed.Text, "5", "11111", "A", "132", "3303", "Test Товар").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Открыть чек: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Calls Cancel with only the port and speed, and logs it as cancelling the open receipt.
        /// </summary>
        private void btnCancelSale_Click(object sender, EventArgs e)
        {
            string str;
            try
            {
                str = Printer.Cancel(Port.Text, Speed.Text).ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Отмена открыти чека: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Passes the text of NumCancelSale, which defaults to "1", to Storno unchanged, with no
        /// parsing done here.
        /// </summary>
        private void Storno_Click(object sender, EventArgs e)
        {
            string str;
            try
            {
                str = Printer.Storno(Port.Text, Speed.Text, NumCancelSale.Text).ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Ануляция: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Prints a non-fiscal document in five Text calls: mode "0" with empty text (logged as the
        /// header), three mode "1" lines with text, and mode "6" with empty text (logged as the
        /// close). An exception partway through stops the remaining calls, so the close step is
        /// skipped.
        /// </summary>
        private void btnPrintText_Click(object sender, EventArgs e)
        {
            string str;
           
            try
            {
                str = Printer.Text(Port.Text, Speed.Text, "0", "").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальная строка шапка: " + str);
                indList++;

                str = Printer.Text(Port.Text, Speed.Text, "1", "Строка 1").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальная строка: " + str);
                indList++;

                str = Printer.Text(Port.Text, Speed.Text, "1", "Строка 2").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальная строка: " + str);
                indList++;

                str = Printer.Text(Port.Text, Speed.Text, "1", "Строка 3").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальная строка: " + str);
                indList++;

                str = Printer.Text(Port.Text, Speed.Text, "6", "").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Нефискальный чек закрытие: " + str);
                indList++;
            }

            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Queries Status with only the port and speed; the result is shown and logged like every
        /// other call.
        /// </summary>
        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            string str;
            
            try
            {
                str = Printer.Status(Port.Text, Speed.Text).ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Статус: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }

        /// <summary>
        /// Opens the shift through Cash with "0" for both the operation and the value; the deposit
        /// and withdrawal buttons use the same method with "1" and "2".
        /// </summary>
        private void btnOpenDay_Click(object sender, EventArgs e)
        {
            string str;
            try
            {
                str = Printer.Cash(Port.Text, Speed.Text, "0", "0").ToString();
                lblLog.Text = str;
                listBox1.Items.Insert(indList, "Открытие дня: " + str);
                indList++;
            }
            catch
            {
                lblLog.Text = "Ошибка работы с COM-портом";
            }
        }
    }
}
