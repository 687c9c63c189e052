/*
 * Demonstrates required members and records: builds Program objects three ways, compares record
 * and class equality, copies a record with a with-expression, then prints each command-line
 * argument and waits for input.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ConsolePolySharp
{
    internal class Program
    {
        public Program() { }

        /// <summary>
        /// Lets new("...") compile without setting the required Name in an initializer, since this
        /// constructor assigns it.
        /// </summary>
        [SetsRequiredMembers]
        public Program(string name)
        {
            Name = name;
        }

        public required string Name { get; init; }

        static void Main(string[] args)
        {
            Program p1 = new Program { Name = "My Program" };
            Program p2 = new() { Name = "My Program" };

            Program p3 = new("Another program");
            Console.WriteLine(p1.Name);
            Console.WriteLine(p3.Name);

            var student1 = new Student(1, "Yosi");
            var student2 = new Student(1, "Yosi");

            Console.WriteLine("Student 1 : {0}{1}{2}", student1.Name, " ", student1.Id);
            Console.WriteLine("Student 2 : {0}{1}{2}", student2.Name, " ", student2.Id);
            // Records compare by value, so this prints True; the class comparison below is by
            // reference and prints False.
            Console.WriteLine(student1 == student2);
            Console.WriteLine(p1 == p2);

            var person1 = new Person("Yosi", "Cohen");
            person1.PhoneNumbers.Add("111-999");

            Person person2 = person1 with { FirstName = "Dana" };
            // The with-copy shares person1's PhoneNumbers list, so both persons see both numbers.
            person2.PhoneNumbers.Add("222-999");

            var numbers = new List<string>(args);
            numbers.ForEach(number => Console.WriteLine(number));

            Console.ReadLine();

        }
    }

    internal record Student(int Id, string Name);

    public record Person(string FirstName, string LastName)
    {
        public List<string> PhoneNumbers { get; set; } = new List<string>();
    }
}
