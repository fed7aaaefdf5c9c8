#!/bin/sh
# Stand-in for the game client that the launcher starts (the real client is not part of this project):
# it prints the nickname and the id that the launcher wrote into data/ beside it, and exits.
cd "$(dirname "$0")"
echo "nickname: $(cat data/nickname.txt)"
echo "uuid: $(cat data/uuid.txt)"
