using System;
using System.IO;
using Xunit;

// One class, so the tests that swap Console.In and Console.Out never run side by side.
public class MyTypeTests {
  private const string approved = " TENEMOS EL AGRADO DE COMUNICARTE QUE TU SOLICITUD DE BECA HA SIDO APROBADA ";

  // Runs the program on the typed input and returns what it printed after its prompts.
  private static string[] run(string input, int prompts) {
    StringWriter output = new StringWriter();
    Console.SetIn(new StringReader(input));
    Console.SetOut(output);
    MyType.Main();
    string[] lines = output.ToString().Split(Environment.NewLine);
    return lines[prompts..];
  }

  [Fact]
  public void ranks_students_from_highest_grade_with_verdicts() {
    string[] lines = run("4\nAna\n7\nLuis\n9\nEva\n8\nBeto\n9\n", 9);
    Assert.Equal(new[] {
      "", "1 . Luis CALIFICACIÓN: 9" + approved, "", "2 . Beto CALIFICACIÓN: 9" + approved,
      "", "3 . Eva CALIFICACIÓN: 8" + approved, "", "4 . Ana CALIFICACIÓN: 7 BECA NO APROBADA ", "", ""
    }, lines);
  }

  [Fact]
  public void count_of_zero_prints_no_result() {
    Assert.Equal(new[] { "", "" }, run("0\n", 1));
  }
}
