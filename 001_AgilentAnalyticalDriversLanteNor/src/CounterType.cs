/*
 * Wraps one CounterTypeSelector value (m_sel) and converts it implicitly to and from the enum and
 * its name. The string form always comes from the enum's ToString.
 */
using System;

namespace Agilent.Analytical.Drivers.LanteNor
{

public class CounterType {

    private CounterTypeSelector m_sel;

    public static implicit operator string(CounterType counterType)
    {
        return counterType.ToString();
    }

    public static implicit operator CounterType(string s)
    {
        return new CounterType(s);
    }

    public static implicit operator CounterTypeSelector(CounterType counterType)
    {
        return counterType.Value;
    }

    public static implicit operator CounterType(CounterTypeSelector sel)
    {
        return new CounterType(sel);
    }

    public CounterType()
    {
    }

    public CounterType(string s)
    {
        // Null or empty text keeps the enum's zero value. Otherwise Enum.Parse ignores case, so
        // "x" and "X" give the same selector, and it throws ArgumentException on an unknown name.
        if (!string.IsNullOrEmpty(s))
        {
            m_sel = (CounterTypeSelector)Enum.Parse(typeof(CounterTypeSelector), s, true);
        }
    }

    public CounterType(CounterTypeSelector sel)
    {
        m_sel = sel;
    }

    public override string ToString()
    {
        return m_sel.ToString();
    }

    public CounterTypeSelector Value {
        get {
            return m_sel;
        }
        set {
            m_sel = value;
        }
    }
}

}
