#!/bin/bash
# Stand-in for the database's start script: prints the line that the forking daemon prints when it is up.
echo "about to fork child process, waiting until server is ready for connections."
echo "child process started successfully, parent exiting"
