/*
 * Wraps one CounterClassSelector value (m_sel) so code can pass the wrapper, the enum or its name
 * where another is expected. Implicit operators route each conversion through the constructors,
 * ToString or Value.
 */
using System;

namespace Agilent.Analytical.Drivers.LanteNor
{

public class CounterClass {

    private CounterClassSelector m_sel;

    /// <summary>
    /// Throws NullReferenceException when counterClass is null.
    /// </summary>
    public static implicit operator string(CounterClass counterClass)
    {
        return counterClass.ToString();
    }

    public static implicit operator CounterClass(string s)
    {
        return new CounterClass(s);
    }

    public static implicit operator CounterClassSelector(CounterClass counterClass)
    {
        return counterClass.Value;
    }

    public static implicit operator CounterClass(CounterClassSelector sel)
    {
        return new CounterClass(sel);
    }

    public CounterClass()
    {
    }

    public CounterClass(string s)
    {
        // A null or empty string skips Enum.Parse and leaves m_sel at the enum's zero value. A
        // name not found in CounterClassSelector, matched case-insensitively, makes Enum.Parse
        // throw ArgumentException.
        if (!string.IsNullOrEmpty(s))
        {
            m_sel = (CounterClassSelector)Enum.Parse(typeof(CounterClassSelector), s, true);
        }
    }

    public CounterClass(CounterClassSelector sel)
    {
        m_sel = sel;
    }

    public override string ToString()
    {
        return m_sel.ToString();
    }

    public CounterClassSelector Value {
        get {
            return m_sel;
        }
        set {
            m_sel = value;
        }
    }
}

}
