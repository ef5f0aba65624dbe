# Stand-in for the deployment user's login profile, which the restart commands source first.
[ -f ~/.bashrc ] && . ~/.bashrc
export PATH="$HOME/bin:$PATH"
