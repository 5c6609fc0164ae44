/*
 * Event arguments that carry no data beyond EventArgs.
 */
using System;

namespace CSharpMath.Forms.Example;

public class TouchActionEventArgs : EventArgs
{
}
