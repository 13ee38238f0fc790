// The program's delegates and their event arguments (005_AldaVio/src/Delegates.cs) are used by
// most files of the program without a using line of their own.
global using AldaVio.Delegates;
