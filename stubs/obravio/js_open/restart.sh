#!/bin/bash
# Stand-in for the open platform's restart script: prints the line that the real one ends with.
echo "restart location-server end"
