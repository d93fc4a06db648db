#!/bin/sh
# Stand-in for the game that Patcher.ini's GameExe names: it records the arguments it was
# started with, one line a start, in game-args.txt in its working folder, and exits.
echo "$*" >> game-args.txt
