#!/bin/bash
# Stand-in for the informatization restart script: prints the jar that it restarted.
echo "restart $(pwd)/wwyt-server/wwyt-server.jar"
