using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WFTest.Tests
{
    /// <summary>
    /// Each test clicks the real form's buttons, which call the printer stand-in the form creates.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();

        /// <summary>
        /// The form is shown because PerformClick raises Click only on a button that can be
        /// selected, which needs a visible form.
        /// </summary>
        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Clicks the buttons in turn and returns the whole log.
        /// </summary>
        private string[] Click(params string[] buttons)
        {
            // Buttons are looked up by name among the form's top-level controls; a missing or
            // non-button name throws here.
            foreach (string name in buttons)
            {
                ((Button)form.Controls[name]).PerformClick();
            }
            return ((ListBox)form.Controls["listBox1"]).Items.Cast<string>().ToArray();
        }

        [Fact]
        public void OpenShiftOnlyOnce()
        {
            Assert.Equal(new[] { "Открытие дня: в кассе 0.00", "Открытие дня: Ошибка: смена уже открыта" }, Click("btnOpenDay", "btnOpenDay"));
        }

        [Fact]
        public void XReportShowsShiftTotals()
        {
            Assert.Equal("X - отчет: продажи 0.00, возвраты 0.00, в кассе 10.55", Click("btnOpenDay", "btnCashIn", "btnX").Last());
        }

        [Fact]
        public void ZReportClosesShift()
        {
            string[] log = Click("btnOpenDay", "btnZ", "btnOpenSale", "btnZ");
            // Z reset the totals, and the drawer was still 0.00 since nothing was paid in.
            Assert.Equal("Z - отчет: продажи 0.00, возвраты 0.00, в кассе 0.00", log[1]);
            Assert.Equal("Открыть чек: Ошибка: смена не открыта", log[2]);
            Assert.Equal("Z - отчет: Ошибка: смена не открыта", log[3]);
            // After a new open-day click, a sale is accepted again, so Z ends the shift without
            // blocking later ones.
            Assert.Equal("Открыть чек: сумма чека 4.36", Click("btnOpenDay", "btnOpenSale").Last());
        }

        [Fact]
        public void CashInNeedsOpenShift()
        {
            Assert.Equal("Внесение: Ошибка: смена не открыта", Click("btnCashIn").Last());
            Assert.Equal("Внесение: в кассе 10.55", Click("btnOpenDay", "btnCashIn").Last());
        }

        [Fact]
        public void CashOutTakesNoMoreThanDrawer()
        {
            Assert.Equal("Изятие: Ошибка: в кассе недостаточно наличных", Click("btnOpenDay", "btnCashOut").Last());
            // The drawer holds 10.55 and 9.33 is left, so the cash-out is 1.22; with the drawer
            // empty it was refused.
            Assert.Equal("Изятие: в кассе 9.33", Click("btnCashIn", "btnCashOut").Last());
        }

        [Fact]
        public void SaleClosesReceiptWithChange()
        {
            // Skip(1) drops the open-day line, leaving the 17 lines the sale button writes.
            string[] log = Click("btnOpenDay", "btnSale").Skip(1).ToArray();
            Assert.Equal(17, log.Length);
            Assert.Equal("Начало чека", log[0]);
            Assert.Equal("Позиция чека: сумма чека 4.36", log[1]);
            Assert.Equal("Скидка: сумма чека 3.92", log[2]);
            Assert.Equal("Позиция чека: сумма чека 16.92", log[11]);
            Assert.Equal("Скидка: сумма чека 15.23", log[12]);
            Assert.Equal("Нефискальная строка: строк в чеке 3", log[15]);
            // The change of 84.77 on a sum of 15.23 means the payments add up to 100.00.
            Assert.Equal("Закрытие чека: чек продажи №1 закрыт, сумма 15.23, сдача 84.77", log[16]);
            // Only the sum goes into the drawer and the sales total, not the payment.
            Assert.Equal("X - отчет: продажи 15.23, возвраты 0.00, в кассе 15.23", Click("btnX").Last());
        }

        [Fact]
        public void ReturnClosesItsReceipt()
        {
            string[] log = Click("btnOpenDay", "btnCashIn", "btnReturnSale", "btnX");
            Assert.Equal("Возврат позиция: сумма возврата 10.00", log[2]);
            Assert.Equal("Возврат закрытие: чек возврата №1 закрыт, сумма 10.00", log[3]);
            // The drawer is 10.55 paid in minus the 10.00 returned.
            Assert.Equal("X - отчет: продажи 0.00, возвраты 10.00, в кассе 0.55", log[4]);
        }

        [Fact]
        public void OpenDocumentStaysOpen()
        {
            string[] log = Click("btnOpenDay", "btnOpenSale", "btnGetStatus", "btnReturnSale", "btnX");
            Assert.Equal("Статус: смена открыта, открыт чек продажи №1, сумма 4.36", log[2]);
            // With a sale receipt open, the return button cannot start its own receipt.
            Assert.Equal("Возврат позиция: Ошибка: открыт чек продажи", log[3]);
            // Its close call lands on the open sale receipt, whose payment falls short of 4.36, so
            // the receipt stays open.
            Assert.Equal("Возврат закрытие: Ошибка: оплата меньше суммы чека", log[4]);
            Assert.Equal("X - отчет: Ошибка: открыт документ", log[5]);
        }

        [Fact]
        public void CancelDropsOpenDocument()
        {
            string[] log = Click("btnOpenDay", "btnOpenSale", "btnCancelSale", "btnGetStatus", "btnCancelSale");
            Assert.Equal("Отмена открыти чека: документ №1 отменен", log[2]);
            Assert.Equal("Статус: смена открыта, документ не открыт", log[3]);
            Assert.Equal("Отмена открыти чека: Ошибка: документ не открыт", log[4]);
        }

        [Fact]
        public void StornoAnnulsClosedReceiptOnce()
        {
            // Skip(18) drops the open-day line and the 17 sale lines.
            string[] log = Click("btnOpenDay", "btnSale", "Storno", "Storno", "btnX").Skip(18).ToArray();
            Assert.Equal("Ануляция: чек продажи №1 аннулирован, сумма 15.23", log[0]);
            // Annulling removed receipt №1 from the closed ones, so the second attempt finds
            // nothing.
            Assert.Equal("Ануляция: Ошибка: нет закрытого чека №1", log[1]);
            // Annulling takes the receipt's 15.23 back out of the sales total and the drawer.
            Assert.Equal("X - отчет: продажи 0.00, возвраты 0.00, в кассе 0.00", log[2]);
        }

        [Fact]
        public void NonFiscalDocumentPrintsLines()
        {
            // The shift is still closed here: non-fiscal documents need no open shift.
            Assert.Equal(new[]
            {
                "Нефискальная строка шапка: нефискальный документ №1, строк 0",
                "Нефискальная строка: нефискальный документ №1, строк 1",
                "Нефискальная строка: нефискальный документ №1, строк 2",
                "Нефискальная строка: нефискальный документ №1, строк 3",
                "Нефискальный чек закрытие: нефискальный документ №1, строк 3",
            }, Click("btnPrintText"));
            string[] log = Click("btnOpenDay", "btnOpenSale", "btnPrintText");
            // The earlier five lines, open day and open sale take indexes 0 to 6. The header is
            // refused because the sale receipt is open.
            Assert.Equal("Нефискальная строка шапка: Ошибка: открыт документ", log[7]);
            Assert.Equal("Нефискальный чек закрытие: Ошибка: нефискальный документ не открыт", log[11]);
        }

        [Fact]
        public void StatusShowsShift()
        {
            Assert.Equal("Статус: смена закрыта, документ не открыт", Click("btnGetStatus").Last());
        }

        [Fact]
        public void BadPortShowsComError()
        {
            form.Controls["Port"].Text = "";
            Assert.Empty(Click("btnOpenDay"));
            Assert.Equal("Ошибка работы с COM-портом", form.Controls["lblLog"].Text);
            form.Controls["Port"].Text = "2";
            form.Controls["Speed"].Text = "9601";
            Assert.Empty(Click("btnOpenDay"));
        }
    }
}
