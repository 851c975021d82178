// Stand-in for the scanning SDK's missing types: this file only marks the assembly; the types sit beside it.
