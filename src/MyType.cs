/*
 * Reads a count of students, then a name and a grade for each into two parallel arrays indexed
 * from 1. It bubble-sorts both arrays together by grade, highest first, and prints each student's
 * rank, name and grade. Each line ends with a scholarship-approved message when the grade is at
 * least 8, or a not-approved message otherwise.
 */
using System;
using raptor;

internal class MyType {
  public static void Main() {
    ada_interpreter_pkg.adainit();
    numbers.value i = new numbers.value();
    numbers.value j = new numbers.value();
    numbers.value nr = new numbers.value();
    numbers.value swap_num = new numbers.value();
    numbers.value swap_name = new numbers.value();
    numbers.value check = new numbers.value();
    raptor.Value_Array nom = new raptor.Value_Array();
    raptor.Value_Array cal = new raptor.Value_Array();
    i=(numbers_pkg.make_value__2(1d))._deep_clone();
    j=(numbers_pkg.make_value__2(2d))._deep_clone();
    nr=(numbers_pkg.make_value__2(0d))._deep_clone();
    swap_num=(numbers_pkg.make_value__2(0d))._deep_clone();
    swap_name=(numbers_pkg.make_string_value(""))._deep_clone();
    check=(numbers_pkg.make_value__2(0d))._deep_clone();
    // The count nr is the upper bound for every loop below. With nr of 0, no record is read, the
    // sort ends at once and only a blank line is printed.
    nr=(ada_runtime_pkg.prompt_dialog(numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁNTOS REGISTROS DESEAS INGRESAR? ")),false))._deep_clone();
    // Writing a placeholder at index nr before the loop means the highest slot exists up front;
    // the loop then fills slots 1 to nr.
    nom.Set_Value(nr,numbers_pkg.make_string_value(""));
    cal.Set_Value(nr,numbers_pkg.make_value__2(0d));
    while (true) {
      if (numbers_pkg.Ogt(i,nr)) {
        break;
      }
      nom.Set_Value(i,ada_runtime_pkg.prompt_dialog(numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" ESCRIBE EL NOMBRE DEL ALUMNO "),i)),true));
      // The grade prompt shows the name just entered, which is read back from nom at the same
      // index.
      cal.Set_Value(i,ada_runtime_pkg.prompt_dialog(numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" ESCRIBE LA CALIFICACIÓN DEL ALUMNO "),nom.Get_Value(i))),true));
      i=(numbers_pkg.Oadd(i,numbers_pkg.make_value__2(1d)))._deep_clone();
    }
    i=(numbers_pkg.make_value__2(1d))._deep_clone();
    // Runs nr passes, counted by check, of one adjacent-pair sweep each. For nr = 2 with grades
    // 7,9, pass one swaps them to 9,7, pass two changes nothing, and check then equals 2.
    while (true) {
      if (numbers_pkg.Oeq(check,nr)) {
        break;
      }
      while (true) {
        if (numbers_pkg.Ogt(j,nr)) {
          break;
        }
        // Swapping only when the left grade is lower pushes higher grades toward index 1, so the
        // order is descending.
        if (numbers_pkg.Olt(cal.Get_Value(i),cal.Get_Value(j))) {
          swap_num=(cal.Get_Value(i))._deep_clone();
          cal.Set_Value(i,cal.Get_Value(j));
          cal.Set_Value(j,swap_num);
          // The name moves with its grade so each nom slot still matches the cal slot at the same
          // index.
          swap_name=(nom.Get_Value(i))._deep_clone();
          nom.Set_Value(i,nom.Get_Value(j));
          nom.Set_Value(j,swap_name);
        }
        i=(numbers_pkg.Oadd(i,numbers_pkg.make_value__2(1d)))._deep_clone();
        j=(numbers_pkg.Oadd(j,numbers_pkg.make_value__2(1d)))._deep_clone();
      }
      // i and j restart as the first adjacent pair (1,2) for the next pass.
      i=(numbers_pkg.make_value__2(1d))._deep_clone();
      j=(numbers_pkg.make_value__2(2d))._deep_clone();
      check=(numbers_pkg.Oadd(check,numbers_pkg.make_value__2(1d)))._deep_clone();
    }
    i=(numbers_pkg.make_value__2(1d))._deep_clone();
    raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
    while (true) {
      if (numbers_pkg.Ogt(i,nr)) {
        break;
      }
      if (numbers_pkg.Oge(cal.Get_Value(i),numbers_pkg.make_value__2(8d))) {
        // After sorting, i is the student's rank.
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.Oadd(i,numbers_pkg.make_string_value(" . ")),nom.Get_Value(i)),numbers_pkg.make_string_value(" CALIFICACIÓN: ")),cal.Get_Value(i)),numbers_pkg.make_string_value(" TENEMOS EL AGRADO DE COMUNICARTE QUE TU SOLICITUD DE BECA HA SIDO APROBADA "))));
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
      } else {
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.Oadd(i,numbers_pkg.make_string_value(" . ")),nom.Get_Value(i)),numbers_pkg.make_string_value(" CALIFICACIÓN: ")),cal.Get_Value(i)),numbers_pkg.make_string_value(" BECA NO APROBADA "))));
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
      }
      i=(numbers_pkg.Oadd(i,numbers_pkg.make_value__2(1d)))._deep_clone();
    }
  }
}
