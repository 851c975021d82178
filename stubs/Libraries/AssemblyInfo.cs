// Stand-in for outside libraries the app imports: this file only marks the assembly; the types sit beside it.
