// Stand-in for the runtime library that src/MyType.cs is compiled against, with input and output
// through the console. It holds only the members that MyType.cs calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace numbers {
  // A number, or a string where str is not null.
  public class value {
    internal double num;
    internal string str;
    public value _deep_clone() {
      return (value)MemberwiseClone();
    }
  }
}

public static class numbers_pkg {
  public static numbers.value make_value__2(double num) {
    return new numbers.value { num = num };
  }
  public static numbers.value make_string_value(string str) {
    return new numbers.value { str = str };
  }
  public static string string_of(numbers.value v) {
    return v.str ?? v.num.ToString(CultureInfo.InvariantCulture);
  }
  public static string msstring_image(numbers.value v) {
    return string_of(v);
  }
  public static numbers.value Oadd(numbers.value a, numbers.value b) {
    if (a.str == null && b.str == null) {
      return make_value__2(a.num + b.num);
    }
    return make_string_value(string_of(a) + string_of(b));
  }
  private static int compare(numbers.value a, numbers.value b) {
    if ((a.str == null) != (b.str == null)) {
      throw new InvalidOperationException("Cannot compare a number with a string: " + string_of(a) + ", " + string_of(b));
    }
    return a.str == null ? a.num.CompareTo(b.num) : string.CompareOrdinal(a.str, b.str);
  }
  public static bool Oeq(numbers.value a, numbers.value b) {
    return compare(a, b) == 0;
  }
  public static bool Olt(numbers.value a, numbers.value b) {
    return compare(a, b) < 0;
  }
  public static bool Ogt(numbers.value a, numbers.value b) {
    return compare(a, b) > 0;
  }
  public static bool Oge(numbers.value a, numbers.value b) {
    return compare(a, b) >= 0;
  }
}

public static class ada_interpreter_pkg {
  public static void adainit() {
  }
}

public static class ada_runtime_pkg {
  // Writes the prompt and reads a line: a number where it parses as one, else a string.
  public static numbers.value prompt_dialog(string prompt, bool unused) {
    Console.WriteLine(prompt);
    string line = Console.ReadLine() ?? "";
    double num;
    if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out num)) {
      return numbers_pkg.make_value__2(num);
    }
    return numbers_pkg.make_string_value(line);
  }
}

namespace raptor {
  public class Value_Array {
    private List<numbers.value> values = new List<numbers.value>();
    // Grows the array out to index, new slots holding the number 0.
    public void Set_Value(numbers.value index, numbers.value v) {
      int k = (int)index.num;
      while (values.Count <= k) {
        values.Add(numbers_pkg.make_value__2(0d));
      }
      values[k] = v;
    }
    public numbers.value Get_Value(numbers.value index) {
      return values[(int)index.num];
    }
  }

  public static class Runtime {
    public static void consoleWriteln(string line) {
      Console.WriteLine(line);
    }
  }
}
