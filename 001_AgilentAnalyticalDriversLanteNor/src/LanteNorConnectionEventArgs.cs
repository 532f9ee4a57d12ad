/*
 * Event arguments that carry one value of any type, set at construction and read back through
 * Inner.
 */
using System;

namespace Agilent.Analytical.Drivers.LanteNor
{
  public class LanteNorConnectionEventArgs<T> : EventArgs
  {
    public LanteNorConnectionEventArgs(T inner)
    {
      m_inner = inner;
    }

    public T Inner
    {
      get { return m_inner; }
    }

    private T m_inner;
  }
}
