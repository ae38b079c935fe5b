/*
 * Plain classes shaped for System.Xml.Serialization describe one invoice record, its line rows, an
 * order with its order rows, and control blocks that carry a count and a summed value. Each money
 * or quantity decimal has a string twin that takes over the XML element name. The twin writes the
 * decimal with a fixed number of decimals under the invariant culture, and on read it stores the
 * text only when it parses. Optional elements are dropped on write through ShouldSerialize
 * methods, which XmlSerializer finds by name, or through Specified flags that the caller sets on
 * the row classes. No class here computes or checks the control values from the rows.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_FA3;

/// <summary>
/// One invoice record. It holds scalar fields, money totals written through F2 string twins, and
/// boolean flags, and some of its elements are written only when a condition holds.
/// </summary>
public class JPKFaktura
{
    public string KodWaluty { get; set; }

    /// <summary>
    /// DataType "date" makes XmlSerializer write only the date part, as yyyy-MM-dd, so any time of
    /// day set on P_1 is lost on a round trip.
    /// </summary>
    [XmlElement(DataType = "date")]
    public DateTime P_1 { get; set; }

    public string P_2A { get; set; }

    public string P_3A { get; set; }
    public string P_3B { get; set; }

    public string P_3C { get; set; }
    public string P_3D { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_4A { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_4B { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_5A { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_5B { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime P_6 { get; set; }

    #region P_13_1
    /// <summary>
    /// The decimal holds the value for code, while P_13_1AsString below is the member bound to the
    /// P_13_1 element. Every other amount pair in these classes follows the same get and set
    /// scheme.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal P_13_1 { get; set; }

    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_13_1")]
    /// </summary>        
    [XmlElement(ElementName = "P_13_1")]
    public string P_13_1AsString
    {
        // F2 under the invariant culture always writes two decimals with '.' as the separator,
        // whatever the thread culture is: 1234.5 becomes "1234.50" and 12.3456 becomes "12.35".
        get { return P_13_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            // If the text does not parse, including null text, the setter does nothing, so P_13_1
            // keeps its earlier value, which is 0 on a new object.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_13_1 = tmp;
            }
        }
    }
    #endregion

    #region P_14_1
    [XmlAsString("F2", TryParse = true)]
    public decimal P_14_1 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_1")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_1")]
    public string P_14_1AsString
    {
        get { return P_14_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_1 = tmp;
            }
        }
    }
    #endregion

    #region P_14_1W
    /// <summary>
    /// This is the nullable variant of the pair. Null means that no value is held, in contrast to
    /// the plain totals, which cannot tell an absent value from 0.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_1W { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_1W")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_1W")]
    public string P_14_1WAsString
    {
        // A null value comes out as an empty string, not null, so code reading the twin gets ""
        // for an absent amount.
        get { return P_14_1W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? ""; }
        set
        {
            // An empty or null element text clears the amount back to null. It is not treated as a
            // parse failure that would keep the old value.
            if (string.IsNullOrEmpty(value))
            {
                P_14_1W = null;
                return;
            }

            // Non-empty text that does not parse leaves P_14_1W unchanged, so an earlier value, or
            // null, survives.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_1W = tmp;
            }
        }
    }
    #endregion

    #region P_13_2
    /// <summary>
    /// This is the same non-nullable F2 pair as P_13_1: a bad text keeps the old value.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal P_13_2 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_13_2")]
    /// </summary>        
    [XmlElement(ElementName = "P_13_2")]
    public string P_13_2AsString
    {
        get { return P_13_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_13_2 = tmp;
            }
        }
    }
    #endregion

    #region P_14_2
    [XmlAsString("F2", TryParse = true)]
    public decimal P_14_2 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_2")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_2")]
    public string P_14_2AsString
    {
        get { return P_14_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_2 = tmp;
            }
        }
    }
    #endregion

    #region P_14_2W
    /// <summary>
    /// This is the same nullable pair as P_14_1W: empty text gives null, and unparsable text keeps
    /// the old value.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_2W { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_2W")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_2W")]
    public string P_14_2WAsString
    {
        get { return P_14_2W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? ""; }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                P_14_2W = null;
                return;
            }

            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_2W = tmp;
            }
        }
    }
    #endregion

    #region P_13_3
    /// <summary>
    /// This is the same F2 pair as P_13_1.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal P_13_3 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_13_3")]
    /// </summary>        
    [XmlElement(ElementName = "P_13_3")]
    public string P_13_3AsString
    {
        get { return P_13_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_13_3 = tmp;
            }
        }
    }
    #endregion

    #region P_14_3
    [XmlAsString("F2", TryParse = true)]
    public decimal P_14_3 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_3")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_3")]
    public string P_14_3AsString
    {
        get { return P_14_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_3 = tmp;
            }
        }
    }
    #endregion

    #region P_14_3W
    /// <summary>
    /// This is the same nullable pair as P_14_1W, with "" written for null.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_3W { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_3W")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_3W")]
    public string P_14_3WAsString
    {
        get { return P_14_3W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? ""; }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                P_14_3W = null;
                return;
            }

            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_3W = tmp;
            }
        }
    }
    #endregion

    #region P_13_4
    /// <summary>
    /// This is the same F2 pair as P_13_1.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal P_13_4 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_13_4")]
    /// </summary>        
    [XmlElement(ElementName = "P_13_4")]
    public string P_13_4AsString
    {
        get { return P_13_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_13_4 = tmp;
            }
        }
    }
    #endregion

    #region P_14_4
    [XmlAsString("F2", TryParse = true)]
    public decimal P_14_4 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_4")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_4")]
    public string P_14_4AsString
    {
        get { return P_14_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_4 = tmp;
            }
        }
    }
    #endregion

    #region P_14_4W
    /// <summary>
    /// This is the same nullable pair as P_14_1W.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_4W { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_14_4W")]
    /// </summary>        
    [XmlElement(ElementName = "P_14_4W")]
    public string P_14_4WAsString
    {
        get { return P_14_4W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? ""; }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                P_14_4W = null;
                return;
            }

            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_14_4W = tmp;
            }
        }
    }
    #endregion

    #region P_13_5
    /// <summary>
    /// This is the same F2 pair as P_13_1. The P_13_5 to P_13_7 pairs have no nullable W
    /// counterpart.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal P_13_5 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_13_5")]
    /// </summary>        
    [XmlElement(ElementName = "P_13_5")]
    public string P_13_5AsString
    {
        get { return P_13_5.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_13_5 = tmp;
            }
        }
    }
    #endregion

    #region P_13_6
    [XmlAsString("F2", TryParse = true)]
    public decimal P_13_6 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_13_6")]
    /// </summary>        
    [XmlElement(ElementName = "P_13_6")]
    public string P_13_6AsString
    {
        get { return P_13_6.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_13_6 = tmp;
            }
        }
    }
    #endregion

    #region P_13_7
    [XmlAsString("F2", TryParse = true)]
    public decimal P_13_7 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_13_7")]
    /// </summary>        
    [XmlElement(ElementName = "P_13_7")]
    public string P_13_7AsString
    {
        get { return P_13_7.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_13_7 = tmp;
            }
        }
    }
    #endregion

    #region P_15
    /// <summary>
    /// P_15 uses the same F2 pair. Nothing in this class sums the P_13_x and P_14_x fields into it,
    /// so the caller must keep it consistent.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal P_15 { get; set; }
    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "P_15")]
    /// </summary>        
    [XmlElement(ElementName = "P_15")]
    public string P_15AsString
    {
        get { return P_15.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_15 = tmp;
            }
        }
    }
    #endregion

    /// <summary>
    /// XmlSerializer writes bool members as "true" or "false", so each of these flags always yields
    /// an element, even when it is false.
    /// </summary>
    public bool P_16 { get; set; }

    public bool P_17 { get; set; }

    public bool P_18 { get; set; }

    public bool P_18A { get; set; }

    public bool P_19 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_19A { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_19B { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_19C { get; set; }

    public bool P_20 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_20A { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_20B { get; set; }

    public bool P_21 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_21A { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_21B { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_21C { get; set; }

    public bool P_22 { get; set; }
    /// <summary>
    /// Nullable date. DataType "date" drops the time part when a value is present.
    /// </summary>
    [XmlSkipIfNull]
    [XmlElement(DataType = "date")]
    public DateTime? P_22A { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_22B { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_22C { get; set; }

    public bool P_23 { get; set; }

    public bool P_106E_2 { get; set; }

    public bool P_106E_3 { get; set; }
    [XmlSkipIfNullOrEmpty]
    public string P_106E_3A { get; set; }

    /// <summary>
    /// XmlSerializer calls ShouldSerialize plus the property name before writing a member, and
    /// false leaves the element out. Null and "" are both omitted, but whitespace such as " " is
    /// not empty and is still written. These methods have no effect when reading.
    /// </summary>
    public bool ShouldSerializeP_4A() => !string.IsNullOrEmpty(P_4A);
    public bool ShouldSerializeP_4B() => !string.IsNullOrEmpty(P_4B);
    public bool ShouldSerializeP_5A() => !string.IsNullOrEmpty(P_5A);
    public bool ShouldSerializeP_5B() => !string.IsNullOrEmpty(P_5B);
    public bool ShouldSerializeP_19A() => !string.IsNullOrEmpty(P_19A);
    public bool ShouldSerializeP_19B() => !string.IsNullOrEmpty(P_19B);
    public bool ShouldSerializeP_19C() => !string.IsNullOrEmpty(P_19C);
    public bool ShouldSerializeP_20A() => !string.IsNullOrEmpty(P_20A);
    public bool ShouldSerializeP_20B() => !string.IsNullOrEmpty(P_20B);
    public bool ShouldSerializeP_21A() => !string.IsNullOrEmpty(P_21A);
    public bool ShouldSerializeP_21B() => !string.IsNullOrEmpty(P_21B);
    public bool ShouldSerializeP_21C() => !string.IsNullOrEmpty(P_21C);
    public bool ShouldSerializeP_22B() => !string.IsNullOrEmpty(P_22B);
    public bool ShouldSerializeP_22C() => !string.IsNullOrEmpty(P_22C);
    public bool ShouldSerializeP_106E_3A() => !string.IsNullOrEmpty(P_106E_3A);

    /// <summary>
    /// RodzajFaktury decides whether the three correction elements below are written.
    /// </summary>
    public JPKFakturaRodzajFaktury RodzajFaktury { get; set; }
    public string PrzyczynaKorekty { get; set; }
    /// <summary>
    /// For any RodzajFaktury other than KOREKTA, PrzyczynaKorekty is left out on write even when it
    /// holds text. On read it is filled whenever the element is present.
    /// </summary>
    public bool ShouldSerializePrzyczynaKorekty() => RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;

    public string NrFaKorygowanej { get; set; }
    /// <summary>
    /// This follows the same KOREKTA-only rule as PrzyczynaKorekty.
    /// </summary>
    public bool ShouldSerializeNrFaKorygowanej() => RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;

    public string OkresFaKorygowanej { get; set; }
    /// <summary>
    /// This follows the same KOREKTA-only rule. Changing RodzajFaktury after setting these fields
    /// changes whether all three are written.
    /// </summary>
    public bool ShouldSerializeOkresFaKorygowanej() => RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
}

/// <summary>
/// This is the control block for a set of invoice records. Its values are whatever the caller
/// assigns, and nothing here derives them from the invoices.
/// </summary>
public class JPKFakturaCtrl
{
    /// <summary>
    /// The count is a string, so any text is written and read back as it is, without integer
    /// checking.
    /// </summary>
    public string LiczbaFaktur { get; set; }

    #region WartoscFaktur
    /// <summary>
    /// This total uses the F2 string twin scheme described for P_13_1.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscFaktur { get; set; }

    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "WartoscFaktur")]
    /// </summary>        
    [XmlElement(ElementName = "WartoscFaktur")]
    public string WartoscFakturAsString
    {
        get { return WartoscFaktur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                WartoscFaktur = tmp;
            }
        }
    }
    #endregion
}

/// <summary>
/// One invoice line row. Each amount element is written only when its Specified flag is true, so a
/// new row with no flags set writes none of P_8B, P_9A, P_9B, P_10, P_11, P_11A or P_12.
/// </summary>
public class JPKFakturaWiersz
{
    public string P_2B { get; set; }
    public string P_7 { get; set; }
    public string P_8A { get; set; }

    /// <summary>
    /// F6 keeps six decimals for this value: 3 becomes "3.000000", and 0.1234567 becomes
    /// "0.123457".
    /// </summary>
    [XmlAsString("F6", TryParse = true)]
    public decimal P_8B { get; set; }
    [XmlElement(ElementName = "P_8B")]
    public string P_8BAsString
    {
        get { return P_8B.ToString("F6", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_8B = tmp;
            }
        }
    }
    /// <summary>
    /// The element bound to P_8BAsString is written only when P_8BSpecified is true, so assigning
    /// P_8B alone does not put it in the XML.
    /// </summary>
    public bool ShouldSerializeP_8BAsString() => P_8BSpecified;
    /// <summary>
    /// XmlIgnore keeps the flag itself out of the XML. It only steers the ShouldSerialize method
    /// above.
    /// </summary>
    [XmlIgnore]
    public bool P_8BSpecified { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal P_9A { get; set; }
    [XmlElement(ElementName = "P_9A")]
    public string P_9AAsString
    {
        get { return P_9A.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_9A = tmp;
            }
        }
    }
    /// <summary>
    /// This follows the same gating as P_8B: set P_9ASpecified together with P_9A.
    /// </summary>
    public bool ShouldSerializeP_9AAsString() => P_9ASpecified;
    [XmlIgnore]
    public bool P_9ASpecified { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal P_9B { get; set; }
    [XmlElement(ElementName = "P_9B")]
    public string P_9BAsString
    {
        get { return P_9B.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_9B = tmp;
            }
        }
    }
    /// <summary>
    /// P_9B is gated by P_9BSpecified, with a default of false.
    /// </summary>
    public bool ShouldSerializeP_9BAsString() => P_9BSpecified;
    [XmlIgnore]
    public bool P_9BSpecified { get; set; }

    #region P_10
    [XmlAsString("F2", TryParse = true)]
    public decimal P_10 { get; set; }
    [XmlElement(ElementName = "P_10")]
    public string P_10AsString
    {
        get { return P_10.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_10 = tmp;
            }
        }
    }
    /// <summary>
    /// P_10 is written only when P_10Specified is true.
    /// </summary>
    public bool ShouldSerializeP_10AsString() => P_10Specified;
    [XmlIgnore]
    public bool P_10Specified { get; set; }
    #endregion

    #region P_11
    [XmlAsString("F2", TryParse = true)]
    public decimal P_11 { get; set; }
    [XmlElement(ElementName = "P_11")]
    public string P_11AsString
    {
        get { return P_11.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_11 = tmp;
            }
        }
    }
    /// <summary>
    /// P_11 is written only when P_11Specified is true.
    /// </summary>
    public bool ShouldSerializeP_11AsString() => P_11Specified;
    [XmlIgnore]
    public bool P_11Specified { get; set; }
    #endregion

    #region P_11A
    [XmlAsString("F2", TryParse = true)]
    public decimal P_11A { get; set; }
    [XmlElement(ElementName = "P_11A")]
    public string P_11AAsString
    {
        get { return P_11A.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_11A = tmp;
            }
        }
    }
    /// <summary>
    /// P_11A is written only when P_11ASpecified is true.
    /// </summary>
    public bool ShouldSerializeP_11AAsString() => P_11ASpecified;
    [XmlIgnore]
    public bool P_11ASpecified { get; set; }
    #endregion

    public JPKFakturaWierszP_12 P_12 { get; set; }
    /// <summary>
    /// By XmlSerializer's Specified naming convention, P_12Specified controls whether P_12 is
    /// written, and false leaves it out.
    /// </summary>
    [XmlIgnore]
    public bool P_12Specified { get; set; }
}

/// <summary>
/// This is the control block for line rows, with a string count and an F2 total that the caller
/// supplies.
/// </summary>
public class JPKFakturaWierszCtrl
{
    public string LiczbaWierszyFaktur { get; set; }

    #region WartoscWierszyFaktur
    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscWierszyFaktur { get; set; }

    /// <summary>
    /// This twin formats and parses the total in the same way as the P_13_1 twin, and a bad text
    /// keeps the old total.
    /// </summary>
    [XmlElement(ElementName = "WartoscWierszyFaktur")]
    public string WartoscWierszyFakturAsString
    {
        get { return WartoscWierszyFaktur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                WartoscWierszyFaktur = tmp;
            }
        }
    }
    #endregion
}

/// <summary>
/// An order with an F2 total and its rows.
/// </summary>
public class JPKZamowienie
{
    /// <summary>
    /// This string has no ShouldSerialize method, so it is always written when not null.
    /// </summary>
    public string P_2AZ { get; set; }

    #region WartoscZamowienia
    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscZamowienia { get; set; }

    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "WartoscZamowienia")]
    /// </summary>        
    [XmlElement(ElementName = "WartoscZamowienia")]
    public string WartoscZamowieniaAsString
    {
        get { return WartoscZamowienia.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                WartoscZamowienia = tmp;
            }
        }
    }
    #endregion

    /// <summary>
    /// XmlElement on a list writes each row as a repeated ZamowienieWiersz element directly inside
    /// the order, with no wrapping element.
    /// </summary>
    [XmlElement(ElementName = "ZamowienieWiersz")]
    public List<JPKZamowienieWiersz> ZamowienieWiersz { get; set; }
}

/// <summary>
/// One order row. Unlike JPKFakturaWiersz, its amounts have no Specified flags, so every amount
/// element is always written, with 0 giving "0.00".
/// </summary>
public class JPKZamowienieWiersz
{
    public string P_7Z { get; set; }
    public string P_8AZ { get; set; }
    /// <summary>
    /// Six decimals, as for P_8B in the invoice row.
    /// </summary>
    [XmlAsString("F6", TryParse = true)]
    public decimal P_8BZ { get; set; }
    [XmlElement(ElementName = "P_8BZ")]
    public string P_8BZAsString
    {
        get { return P_8BZ.ToString("F6", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_8BZ = tmp;
            }
        }
    }

    [XmlAsString("F2", TryParse = true)]
    public decimal P_9AZ { get; set; }
    [XmlElement(ElementName = "P_9AZ")]
    public string P_9AZAsString
    {
        get { return P_9AZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_9AZ = tmp;
            }
        }
    }

    #region P_11NettoZ
    [XmlAsString("F2", TryParse = true)]
    public decimal P_11NettoZ { get; set; }
    [XmlElement(ElementName = "P_11NettoZ")]
    public string P_11NettoZAsString
    {
        get { return P_11NettoZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_11NettoZ = tmp;
            }
        }
    }
    #endregion

    #region P_11VatZ
    [XmlAsString("F2", TryParse = true)]
    public decimal P_11VatZ { get; set; }
    [XmlElement(ElementName = "P_11VatZ")]
    public string P_11VatZAsString
    {
        get { return P_11VatZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                P_11VatZ = tmp;
            }
        }
    }
    #endregion

    /// <summary>
    /// This reuses the invoice row's P_12 type under the element name P_12Z.
    /// </summary>
    public JPKFakturaWierszP_12 P_12Z { get; set; }
}

/// <summary>
/// This is the control block for orders, which the caller fills.
/// </summary>
public class JPKZamowienieCtrl
{
    /// <summary>
    /// Unlike the other control counts, this one is an int, so text that is not an integer makes
    /// XmlSerializer throw while reading.
    /// </summary>
    public int LiczbaZamowien { get; set; }

    #region WartoscZamowien
    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscZamowien { get; set; }

    /// <summary>
    /// Do przekonwertowania z nazwą XmlElement(ElementName = "WartoscZamowien")]
    /// </summary>        
    [XmlElement(ElementName = "WartoscZamowien")]
    public string WartoscZamowienAsString
    {
        get { return WartoscZamowien.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var tmp))
            {
                WartoscZamowien = tmp;
            }
        }
    }
    #endregion
}
