#!/bin/bash
# Stand-in for Tomcat's startup.sh of the chemical 3.x deployment.
echo "Tomcat started."
