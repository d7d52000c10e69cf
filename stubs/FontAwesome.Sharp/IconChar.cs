// Stand-in for FontAwesome.Sharp's IconChar: only the icon names SalesShop uses.
namespace FontAwesome.Sharp
{
    /// <summary>
    /// Plain ordinals here, unlike FontAwesome.Sharp's glyph code points.
    /// </summary>
    public enum IconChar { None, AngleDown, ArrowRotateLeft, BagShopping, Bars, Bell, BoxesStacked, Bus, CalendarCheck, CalendarDay, CalendarDays, CalendarWeek, CartShopping, ChartColumn, CircleNotch, CirclePlus, CircleQuestion, CircleUser, Clock, Coins, Desktop, FileContract, FileInvoice, FileInvoiceDollar, FileLines, FileSignature, HandHoldingDollar, Home, House, MoneyBill1Wave, Paperclip, Print, Qrcode, ReceiptSolid, Repeat, RightFromBracket, ScrewdriverWrench, Sliders, SlidersH, Taxi, ToiletPaper, Truck, User, UserCheck, UserLock, UserPlus, Whatsapp, X }
}
