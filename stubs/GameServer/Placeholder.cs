// Stand-in for the game's server (in progress).
