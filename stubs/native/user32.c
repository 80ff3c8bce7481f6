/* Stands in for Windows' user32.dll: the one function the program calls at start (Program.Main). */
int SetProcessDPIAware(void) { return 1; }
