#!/bin/bash
# Stand-in for the chemical 4.x and later service script: prints the jar that it restarted.
echo "restart $(pwd)/wwyt-server.jar"
