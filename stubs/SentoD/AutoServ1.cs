// Stand-in for the fiscal printer driver (a COM library) and for the printer behind it on the COM
// port. No port is opened: the printer's state lives in memory for the object's lifetime.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SentoD
{
    /// <summary>
    /// The driver's calls. Every parameter is text, every call returns the printer's answer.
    /// Amounts are in kopecks, quantities in thousandths and percents in hundredths.
    /// </summary>
    public interface IAutoServ1
    {
        string Report(string port, string speed, string type);
        string Cash(string port, string speed, string code, string amount);
        string Sale(string port, string speed, string department, string code, string tax, string quantity, string price, string name);
        string Discount(string port, string speed, string type, string percent);
        string TextF(string port, string speed, string text);
        string Close(string port, string speed, string pay1, string pay2, string pay3, string pay4, string pay5);
        string Return(string port, string speed, string code, string amount);
        string Cancel(string port, string speed);
        string Storno(string port, string speed, string number);
        string Text(string port, string speed, string kind, string text);
        string Status(string port, string speed);
    }

    public class AutoServ1Class : IAutoServ1
    {
        private static readonly int[] Speeds = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        private const string SaleKind = "чек продажи";
        private const string ReturnKind = "чек возврата";
        private const string TextKind = "нефискальный документ";

        private class Document
        {
            public string Kind;
            public int Number;
            public long Sum;
            public long LastItem;
            public int Lines;
        }

        private bool shiftOpen;
        private long sales;
        private long returns;
        private long drawer;
        private int lastNumber;
        private Document open;

        /// <summary>
        /// Closed sale and return receipts by number, until they are annulled.
        /// </summary>
        private readonly Dictionary<int, Document> closed = new Dictionary<int, Document>();

        public string Report(string port, string speed, string type)
        {
            Connect(port, speed);
            if (open != null)
            {
                return Error("открыт документ");
            }
            if (type == "1" && !shiftOpen)
            {
                return Error("смена не открыта");
            }
            string str = "продажи " + Money(sales) + ", возвраты " + Money(returns) + ", в кассе " + Money(drawer);
            if (type == "1")
            {
                shiftOpen = false;
                sales = 0;
                returns = 0;
            }
            return str;
        }

        public string Cash(string port, string speed, string code, string amount)
        {
            Connect(port, speed);
            long sum = Number(amount);
            if (code == "0")
            {
                if (shiftOpen)
                {
                    return Error("смена уже открыта");
                }
                shiftOpen = true;
                drawer += sum;
            }
            else if (!shiftOpen)
            {
                return Error("смена не открыта");
            }
            else if (code == "1")
            {
                drawer += sum;
            }
            else if (code == "2")
            {
                if (sum > drawer)
                {
                    return Error("в кассе недостаточно наличных");
                }
                drawer -= sum;
            }
            return "в кассе " + Money(drawer);
        }

        public string Sale(string port, string speed, string department, string code, string tax, string quantity, string price, string name)
        {
            Connect(port, speed);
            string refusal = Begin(SaleKind);
            if (refusal != null)
            {
                return refusal;
            }
            open.LastItem = Round(Number(quantity) * Number(price) / 1000m);
            open.Sum += open.LastItem;
            return "сумма чека " + Money(open.Sum);
        }

        public string Discount(string port, string speed, string type, string percent)
        {
            Connect(port, speed);
            if (open == null || open.Kind != SaleKind)
            {
                return Error("чек продажи не открыт");
            }
            // "5" takes the percent off the last item, "6" off the receipt's sum so far.
            open.Sum -= Round((type == "5" ? open.LastItem : open.Sum) * Number(percent) / 10000m);
            return "сумма чека " + Money(open.Sum);
        }

        public string TextF(string port, string speed, string text)
        {
            Connect(port, speed);
            if (open == null || open.Kind == TextKind)
            {
                return Error("чек не открыт");
            }
            open.Lines++;
            return "строк в чеке " + open.Lines;
        }

        public string Close(string port, string speed, string pay1, string pay2, string pay3, string pay4, string pay5)
        {
            Connect(port, speed);
            if (open == null || open.Kind == TextKind)
            {
                return Error("чек не открыт");
            }
            long paid = Number(pay1) + Number(pay2) + Number(pay3) + Number(pay4) + Number(pay5);
            if (open.Kind == SaleKind && paid < open.Sum)
            {
                return Error("оплата меньше суммы чека");
            }
            Document doc = open;
            open = null;
            closed[doc.Number] = doc;
            Apply(doc, 1);
            string str = doc.Kind + " №" + doc.Number + " закрыт, сумма " + Money(doc.Sum);
            return doc.Kind == SaleKind ? str + ", сдача " + Money(paid - doc.Sum) : str;
        }

        public string Return(string port, string speed, string code, string amount)
        {
            Connect(port, speed);
            string refusal = Begin(ReturnKind);
            if (refusal != null)
            {
                return refusal;
            }
            open.Sum += Number(amount);
            return "сумма возврата " + Money(open.Sum);
        }

        public string Cancel(string port, string speed)
        {
            Connect(port, speed);
            if (open == null)
            {
                return Error("документ не открыт");
            }
            int number = open.Number;
            open = null;
            return "документ №" + number + " отменен";
        }

        public string Storno(string port, string speed, string number)
        {
            Connect(port, speed);
            int num;
            Document doc;
            if (!int.TryParse(number, out num) || !closed.TryGetValue(num, out doc))
            {
                return Error("нет закрытого чека №" + number);
            }
            closed.Remove(num);
            Apply(doc, -1);
            return doc.Kind + " №" + num + " аннулирован, сумма " + Money(doc.Sum);
        }

        public string Text(string port, string speed, string kind, string text)
        {
            Connect(port, speed);
            // "0" opens the document, "1" prints a line in it, "6" closes it.
            if (kind == "0")
            {
                if (open != null)
                {
                    return Error("открыт документ");
                }
                open = new Document { Kind = TextKind, Number = ++lastNumber };
            }
            else if (open == null || open.Kind != TextKind)
            {
                return Error("нефискальный документ не открыт");
            }
            Document doc = open;
            if (kind == "1")
            {
                doc.Lines++;
            }
            else if (kind == "6")
            {
                open = null;
            }
            return TextKind + " №" + doc.Number + ", строк " + doc.Lines;
        }

        public string Status(string port, string speed)
        {
            Connect(port, speed);
            string str = shiftOpen ? "смена открыта" : "смена закрыта";
            if (open == null)
            {
                return str + ", документ не открыт";
            }
            return str + ", открыт " + open.Kind + " №" + open.Number + ", сумма " + Money(open.Sum);
        }

        /// <summary>
        /// Checks the port and speed as the driver does when it opens the port.
        /// </summary>
        private static void Connect(string port, string speed)
        {
            int num;
            if (!int.TryParse(port, out num) || num < 1 || !int.TryParse(speed, out num) || Array.IndexOf(Speeds, num) < 0)
            {
                throw new IOException("Нет связи с принтером: COM" + port + ", " + speed);
            }
        }

        /// <summary>
        /// Opens a receipt of the given kind unless one is open already.
        /// Returns the refusal, or null.
        /// </summary>
        private string Begin(string kind)
        {
            if (!shiftOpen)
            {
                return Error("смена не открыта");
            }
            if (open == null)
            {
                open = new Document { Kind = kind, Number = ++lastNumber };
            }
            else if (open.Kind != kind)
            {
                return Error("открыт " + open.Kind);
            }
            return null;
        }

        /// <summary>
        /// Adds a closed receipt to the shift's totals and the drawer, or with sign -1 takes it back.
        /// </summary>
        private void Apply(Document doc, int sign)
        {
            if (doc.Kind == SaleKind)
            {
                sales += sign * doc.Sum;
                drawer += sign * doc.Sum;
            }
            else
            {
                returns += sign * doc.Sum;
                drawer -= sign * doc.Sum;
            }
        }

        private static string Error(string reason)
        {
            return "Ошибка: " + reason;
        }

        private static long Number(string text)
        {
            return string.IsNullOrEmpty(text) ? 0 : long.Parse(text, CultureInfo.InvariantCulture);
        }

        private static long Round(decimal value)
        {
            return (long)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        private static string Money(long kopecks)
        {
            return (kopecks / 100m).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
