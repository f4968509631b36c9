// Stand-in for the native text-to-speech program that loads silditaja and calls its exported
// Sildista: args[0] is the text, args[1] the file that gets the labels.
silditaja.sildid.Sildista(args[0], args[1]);
