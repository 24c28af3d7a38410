// A stand-in for the Small Basic library's Primitive, not the real one: only what the quiz calls.
// Every value is its text; numbers are exact decimals with one canonical text, and arrays map
// index texts to values.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public delegate void SmallBasicCallback();

  public struct Primitive
  {
    string text;
    Dictionary<string, Primitive> items;

    public static implicit operator Primitive(string value)
    {
      return new Primitive { text = value };
    }

    public static implicit operator Primitive(int value)
    {
      return FromNumber(value);
    }

    public static implicit operator Primitive(double value)
    {
      return FromNumber((decimal)value);
    }

    // Empty text and text that is not a number count as 0.
    internal decimal Number
    {
      get
      {
        decimal number;
        return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
      }
    }

    static Primitive FromNumber(decimal number)
    {
      return number.ToString("0.############################", CultureInfo.InvariantCulture);
    }

    static Primitive FromBoolean(bool value)
    {
      return value ? "True" : "False";
    }

    public static Primitive operator +(Primitive left, Primitive right)
    {
      return FromNumber(left.Number + right.Number);
    }

    public static Primitive operator -(Primitive left, Primitive right)
    {
      return FromNumber(left.Number - right.Number);
    }

    public static Primitive operator *(Primitive left, Primitive right)
    {
      return FromNumber(left.Number * right.Number);
    }

    public static Primitive operator /(Primitive left, Primitive right)
    {
      return FromNumber(left.Number / right.Number);
    }

    // Equality compares the texts exactly, with no trimming.
    public static Primitive operator ==(Primitive left, Primitive right)
    {
      return FromBoolean(left.ToString() == right.ToString());
    }

    public static Primitive operator !=(Primitive left, Primitive right)
    {
      return FromBoolean(left.ToString() != right.ToString());
    }

    public static Primitive operator >(Primitive left, Primitive right)
    {
      return FromBoolean(left.Number > right.Number);
    }

    public static Primitive operator <(Primitive left, Primitive right)
    {
      return FromBoolean(left.Number < right.Number);
    }

    public static bool ConvertToBoolean(Primitive value)
    {
      return value.ToString() == "True";
    }

    public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
    {
      Dictionary<string, Primitive> items = array.items == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.items);
      items[index.ToString()] = value;
      return new Primitive { items = items };
    }

    public static Primitive GetArrayValue(Primitive array, Primitive index)
    {
      Primitive value;
      return array.items != null && array.items.TryGetValue(index.ToString(), out value) ? value : new Primitive();
    }

    public override string ToString()
    {
      return text ?? "";
    }
  }
}
