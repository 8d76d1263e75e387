/*
 * Runs a scripted console chat: it asks fixed questions in order, reads each reply with
 * Console.ReadLine and answers from exact, case-sensitive string matches in switch statements. A
 * reply that matches no case gets no answer unless that switch has a default. The name read first
 * is reused in later prompts. Typing "quit" as the name ends the program at once. Otherwise, after
 * the questions, a loop asks for a topic until a known phrase is entered, then a goto jumps to its
 * reply and the program exits.
 */
using System;

namespace ConsoleApplication
{
    class Program
    {
        static void Main(string[] args)
        {
           Console.WriteLine("What is your name?");
            string answer, name, age, word, tv, quit;
            name = Console.ReadLine();
            // Only the exact text "quit" jumps to the exit label. Any other text, including
            // "Quit", is taken as the name.
            switch(name)
            {
                case "quit":
                    goto there;
            }
            Console.WriteLine("So your name is {0}. I will remember that.\n", name);

                Console.WriteLine("How old are you?\n");
            age = Console.ReadLine();
            Console.WriteLine("So you are {0}. That's cool, I'm only {0} days old.\n", age);

            Console.Write("How was your day?\n");
            answer = (Console.ReadLine());
            // C# does not allow falling through from one case to the next, so "fine" jumps to
            // "bad", which jumps to "ok". All three print the same consolation, and any other
            // reply but "good" prints nothing.
            switch (answer)
            {
                case "good":
                    Console.WriteLine("That's great!\n");
                    break;
                case "fine":
                    goto case "bad";
                case "bad":
                    goto case "ok";
                case "ok":
                    Console.WriteLine("That's too bad, things will get better.\n");
                    break;
            }

            Console.WriteLine("If you enter a word I can tell you how long it is!\n");
            word = Console.ReadLine();
            Console.Write("You typed ");
            // Length counts every character of the line as typed, spaces included, so "hi there"
            // gives 8.
            Console.Write(word.Length);
            Console.Write(" characters\n\n");

            Console.WriteLine("Do you like to watch TV?");
            tv = Console.ReadLine();
            switch (tv)
            {
                case "yes":
                    Console.WriteLine("So do I!\n");
                    break;
                case "no":
                    Console.WriteLine("You don't?!?\n");
                    break;
            }
            Console.WriteLine("Are you an only child?");
            answer = Console.ReadLine();
            switch (answer)
            {
                case "yes":
                    Console.WriteLine("That's so sad. Are you lonely?\n");
                    // The answer to the nested question is stored in the variable named quit. It
                    // is used only for this switch and does not end the program.
                    quit = Console.ReadLine();
                    switch (quit)
                    {
                        case "yes":
                            Console.WriteLine("That is too bad.\n");
                            break;
                        case "no":
                            Console.WriteLine("I guess you don't have to share.\n");
                            break;
                    }
                    break;
                case "no":
                    Console.WriteLine("I have siblings too. You are using one of them right now!\n");
                break;
            }

            Console.WriteLine("What is your favorite movie {0}?", name);
            answer = Console.ReadLine();
            // Only the lowercase "the matrix" matches. Every other answer, including an empty
            // line, is echoed back by the default case.
            switch (answer)
            {
                case "the matrix":
                   Console.WriteLine("My second cousin starred in that movie!\n");
                    break;
                default:
                    Console.Write("\n{0} is my least favorite movie of all time!\nThe Matrix is my favorite movie.\n", answer);
                    break;
            }
            Console.WriteLine("Do you have any pets?\n");
            answer = Console.ReadLine();
            switch (answer)
            {
                case "yes":
                    Console.WriteLine("I have a pet too. It is a mouse!\n");
                    break;
                case "no":
                    Console.WriteLine("You should get a pet mouse. They are very well behaved.\n");
                    break;
                // Only the whole line "a cat" reaches this reply. "yes a cat" or "A cat" prints
                // nothing.
                case "a cat":
                    Console.WriteLine("I'm not your friend anymore!\nI can't let your cat eat my mouse!");
                    break;
            }
            Console.WriteLine("Can you swim?\n");
            answer = Console.ReadLine();
            switch (answer)
            {
                case "yes":
                    Console.WriteLine("That's great! I have always wanted to learn how, but it would be detrimental to my health.\n\n");
                    break;
                case "no":
                    Console.WriteLine("Me neither. I have always wanted to learn how, but it would be detrimental to my health.\n\n");
                    break;
            }

            
            // The loop has no break, so the labels below are reached only through a goto. An
            // unrecognized topic leaves the switch and the question is asked again.
            while (true)
            {
                Console.WriteLine("So {0}, what do you want to talk about now?\n",name);
                answer = Console.ReadLine();
                switch (answer)
                {
                    case "hello":
                        goto hello;
                    case "what is your name":
                        goto hi;
                    case "what color is the sky":
                        goto stuff;
                    case "goodbye":
                        goto bottom;
                    case "bye":
                        goto bottom;
                }
            }
            // Each reply label jumps to the exit label so it skips the replies written after it.
            // The last label, bottom, needs no goto because the exit label follows it directly.
            hello:
            Console.WriteLine("Good day to you");
            goto there;
            hi:
            Console.WriteLine("My name is GLaDOS");
            goto there;
            stuff:
            Console.WriteLine("The sky is black, however due to the atmosphere it appears as if it is blue.");
            goto there;
            bottom:
            Console.WriteLine("Bye {0}! Talk to you again real soon",name);

            // Every path ends here, and Environment.Exit ends the process with exit code 0.
            there:
            Environment.Exit(0);
        }
    }
}
