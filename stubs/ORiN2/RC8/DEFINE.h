' Shared definitions, included by programs: not a program itself
#Define GRIP_ON 1
#Define GRIP_OFF 0
